/*
 * Requests an SCA connect challenge for the logged-in user. It first refreshes and stores the
 * login token, then reads the token and its scopes concurrently, and passes both to the connect
 * API.
 */
using DradaDor.Api.Base.Benefits;
using DradaDor.Base.Services.Core;
using DradaDor.Models.Sca;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Services.Sca;

public class ScaConnectService : IScaConnectService
{
    private readonly IScaConnectApi _scaConnectApi;
    private readonly ITokenManager _tokenManager;

    public ScaConnectService(IScaConnectApi scaConnectApi, ITokenManager tokenManager)
    {
        _scaConnectApi = scaConnectApi;
        _tokenManager = tokenManager;
    }

    /// <inheritdoc cref="IScaConnectService.ChallengeAsync"/>
    public async Task<ScaConnectChallenge> ChallengeAsync(CancellationToken cancellationToken)
    {
        // Refreshing comes first so that the token and scopes read below reflect the state stored
        // by this call.
        await _tokenManager.RefreshAndStoreAsync(false, cancellationToken).ConfigureAwait(false);

        var tokenTask = _tokenManager.GetUserLoginTokenAsync(cancellationToken);
        var scopeTask = _tokenManager.GetUserLoginScopesAsync(cancellationToken);

        await Task.WhenAll(tokenTask, scopeTask).ConfigureAwait(false);

        // Both tasks have already completed after WhenAll, so these awaits only unwrap their
        // results.
        var token = await tokenTask.ConfigureAwait(false);
        var scope = await scopeTask.ConfigureAwait(false);

        return await _scaConnectApi.ChallengeAsync(scope, token, cancellationToken).ConfigureAwait(false);
    }
}
