/*
 * Declares a two-step identity check: first request a code through a chosen verification method,
 * then submit that code. Both calls take an identity verification context.
 */
using System.Threading;
using System.Threading.Tasks;

using DradaDor.Models.Enums;
using DradaDor.Models.Enums.Identity;

namespace DradaDor.Api.Base.Benefits
{
    public interface IIdentityApi
    {
        Task RequestIdentityValidationAsync(VerificationMethod verificationMethod, IdentityVerificationContext identityVerificationContext, CancellationToken cancellationToken);

        Task ValidateIdentityAsync(string code, IdentityVerificationContext identityVerificationContext, CancellationToken cancellationToken);
    }
}
