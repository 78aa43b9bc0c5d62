/*
 * Declares one asynchronous call that returns a ScaConnectChallenge, cancellable by token.
 */
using DradaDor.Models.Sca;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Services.Sca
{
    public interface IScaConnectService
    {
        Task<ScaConnectChallenge> ChallengeAsync(CancellationToken cancellationToken);
    }
}
