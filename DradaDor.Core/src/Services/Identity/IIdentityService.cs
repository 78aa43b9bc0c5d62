/*
 * Runs identity verification in two calls that share a context: a request with a verification
 * method, then validation with a code.
 */
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Models.Enums;
using DradaDor.Models.Enums.Identity;

namespace DradaDor.Core.Services.Identity
{
    public interface IIdentityService
    {
        Task RequestIdentityValidationAsync(VerificationMethod verificationMethod, IdentityVerificationContext identityVerificationContext, CancellationToken cancellationToken);
        Task ValidateIdentityAsync(string code, IdentityVerificationContext identityVerificationContext, CancellationToken cancellationToken);
    }
}
