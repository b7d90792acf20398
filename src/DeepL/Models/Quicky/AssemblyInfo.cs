using System.Runtime.CompilerServices;
using Microsoft.CodeAnalysis;

[assembly: InternalsVisibleTo("DeepL.Tests")]
[assembly: InternalsVisibleTo("DeepL.Models.Quicky.Tests")]
[assembly: InternalsVisibleTo("RuntimeComponent1")]
[assembly: InternalsVisibleTo("RuntimeComponent1.Msix")]
[assembly: InternalsVisibleTo("Models.Proxy")]

namespace DeepL.Models.Quicky
{
    internal class AssemblyInfo
    {
    }
}
