/*
 * Holds the shared dependencies, the auth service, and the current login state and result. A
 * raised SignedIn event sets the state to success, and SignOut resets it to not logged in.
 */
using LANVEVEX.ModuleDependencies;
using LANVEVEX.Modules.SignIn.Models;

namespace LANVEVEX
{
    public class LANVEVEXCore
    {
        internal static LANVEVEXCore IInternal { get; private set; }

        public Dependencies Dependencies { get; } = new Dependencies();
        public ReadyMasterAuth ReadyMasterAuth { get; } = new ReadyMasterAuth();
        public (EnumLoginState State, EnumLoginResult Result) AuthState { get; private set; }

        public LANVEVEXCore()
        {
            // The last core constructed replaces the static instance, so modules created
            // afterwards use it rather than earlier cores.
            IInternal = this;
            ReadyMasterAuth.SignedIn += () => SetAuthState(EnumLoginState.Success, EnumLoginResult.None);
        }

        internal void SetAuthState(EnumLoginState state, EnumLoginResult result) => AuthState = (state, result);

        internal void SignOut() => SetAuthState(EnumLoginState.NotLoggedIn, EnumLoginResult.None);
    }
}
