/*
 * Defines an empty, internal, sealed attribute that can tag classes, structs, enums, interfaces,
 * delegates and members, and carries no data itself.
 */
namespace Microsoft.CodeAnalysis
{
    #nullable enable

    /// <summary>
    /// Hidden from code coverage reports and treated as non-user code when debugging.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [global::System.Diagnostics.DebuggerNonUserCode]
    [System.AttributeUsage(System.AttributeTargets.Class | System.AttributeTargets.Struct | System.AttributeTargets.Enum | System.AttributeTargets.Constructor | System.AttributeTargets.Method | System.AttributeTargets.Property | System.AttributeTargets.Field | System.AttributeTargets.Event | System.AttributeTargets.Interface | System.AttributeTargets.Delegate)]
    internal sealed class EmbeddedAttribute : System.Attribute
    {
    }
}
