// Stand-in for Ready's master auth service: an anonymous sign-in succeeds.
using System;
using System.Threading;
using System.Threading.Tasks;

public class ReadyMasterAuth
{
    public event Action SignedIn;

    public Task SignInAnonymouslyAsync(CancellationToken cancellationToken)
    {
        SignedIn?.Invoke();
        return Task.CompletedTask;
    }
}
