namespace DeepL.Models.Account
{
    /// <summary>
    /// Tells who is signed in. The library's caller hands an implementation in.
    /// </summary>
    public interface ILoginFacade
    {
        User CurrentUser { get; }
    }
}
