/*
 * Constructs the core first, then attempts a guest sign-in and sign-out, printing the auth state.
 */
#:project src/LANVEVEX
using LANVEVEX;
using LANVEVEX.Modules.SignIn;

var core = new LANVEVEXCore();
var guest = new GuestSignInModule();
guest.TryToSignInAsync(isLoggedIn => Console.WriteLine($"{isLoggedIn} {core.AuthState}"));
guest.SignOut();
Console.WriteLine(core.AuthState);
