/*
 * Signs in as a guest: the auth state is set to scanning, an anonymous sign-in is awaited through
 * the core's ReadyMasterAuth, then an optional callback gets true on success or false after the
 * error is logged and the state set to failed.
 */
using LANVEVEX.Attributes;
using LANVEVEX.ModuleDependencies;
using LANVEVEX.Modules.SignIn.Models;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace LANVEVEX.Modules.SignIn
{
    [GeneratorExclude]
    public class GuestSignInModule : BaseModule<GuestSignInModule>, IRGNGuestSignIn
    {
        /// <summary>
        /// Being async void, this cannot be awaited, so the callback is the caller's only
        /// completion signal.
        /// </summary>
        public async void TryToSignInAsync(LANVEVEXGuestSignInCallbackDelegate callback = null)
        {
            try
            {
                LANVEVEXCore.IInternal.SetAuthState(EnumLoginState.Scanning, EnumLoginResult.None);

                await SignInAnonymouslyAsync();

                callback?.Invoke(true);
            }
            catch (Exception ex)
            {
                _lanvevexCore.Dependencies.Logger.Log("[GuestSignInModule]: Guest, login ERROR " + ex.Message);
                _lanvevexCore.Dependencies.Logger.LogException(ex);

                // Replaces the Scanning state set above, so a failed attempt doesn't stay shown as
                // in progress.
                LANVEVEXCore.IInternal.SetAuthState(EnumLoginState.Failed, EnumLoginResult.AuthenticationFailed);

                callback?.Invoke(false);
            }
        }

        public void SignOut()
        {
            LANVEVEXCore.IInternal.SignOut();
        }

        private async Task SignInAnonymouslyAsync()
        {
            _lanvevexCore.Dependencies.Logger.Log("[GuestSignInModule]: Attempting to sign anonymously...");

            // A default CancellationToken can never be cancelled, so this sign-in always runs
            // until it finishes or throws.
            await _lanvevexCore.ReadyMasterAuth.SignInAnonymouslyAsync(new CancellationToken());

            _lanvevexCore.Dependencies.Logger.Log("[GuestSignInModule]: Sign In as guest successful at ready");
        }
    }
}
