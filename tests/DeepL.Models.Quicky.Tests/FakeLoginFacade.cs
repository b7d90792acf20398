/*
 * Test login facade whose user's signed-in state is fixed by the constructor argument.
 */
using DeepL.Models.Account;

namespace DeepL.Models.Quicky.Tests
{
    public class FakeLoginFacade : ILoginFacade
    {
        public User CurrentUser { get; }

        public FakeLoginFacade(bool isLoggedIn)
        {
            this.CurrentUser = new User(isLoggedIn);
        }
    }
}
