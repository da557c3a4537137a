/*
 * Declares the guest sign-in callback, which receives a logged-in flag, and an empty interface.
 */
namespace LANVEVEX.Modules.SignIn
{
    public delegate void LANVEVEXGuestSignInCallbackDelegate(bool isLoggedIn);

    public interface IRGNGuestSignIn
    {
    }
}
