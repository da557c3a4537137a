/*
 * Zero values NotLoggedIn and None are what a fresh core's AuthState holds.
 */
namespace LANVEVEX.Modules.SignIn.Models
{
    public enum EnumLoginState { NotLoggedIn, Scanning, Success, Failed }

    public enum EnumLoginResult { None, AuthenticationFailed }
}
