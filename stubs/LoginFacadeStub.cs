// Stand-in for the sign-in service, which the library's caller hands in and which can't be had here.
// Its current user is always signed out.
using DeepL.Models.Account;

namespace Stubs
{
    public class LoginFacadeStub : ILoginFacade
    {
        public User CurrentUser { get; } = new User(false);
    }
}
