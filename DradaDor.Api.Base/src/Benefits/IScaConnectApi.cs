/*
 * Declares a challenge call that takes a scope and a token and returns ScaConnectChallenge.
 */
using System.Threading;
using System.Threading.Tasks;

using DradaDor.Models.Sca;

namespace DradaDor.Api.Base.Benefits
{
    public interface IScaConnectApi
    {
        Task<ScaConnectChallenge> ChallengeAsync(string scope, string token, CancellationToken cancellationToken);
    }
}
