/*
 * Holds whether the current user is signed in, fixed at construction.
 */
namespace DeepL.Models.Account
{
    public class User
    {
        public bool IsLoggedIn { get; }

        public User(bool isLoggedIn)
        {
            this.IsLoggedIn = isLoggedIn;
        }
    }
}
