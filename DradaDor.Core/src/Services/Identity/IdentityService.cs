/*
 * Forwards the two identity-verification calls unchanged to the identity API: one asks for
 * validation by a chosen verification method, the other submits a code, and both take the same
 * kind of context object.
 */
using DradaDor.Api.Base.Benefits;
using DradaDor.Api.V1.Identity;
using DradaDor.Models.Enums;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Models.Enums.Identity;

namespace DradaDor.Core.Services.Identity
{
	public class IdentityService : IIdentityService
	{
		private readonly IIdentityApi _identityApi;

		public IdentityService(IIdentityApi identityApi)
		{
			_identityApi = identityApi;
		}

		public Task RequestIdentityValidationAsync(VerificationMethod verificationMethod, IdentityVerificationContext identityVerificationContext, CancellationToken cancellationToken)
		{
			return _identityApi.RequestIdentityValidationAsync(verificationMethod, identityVerificationContext, cancellationToken);
		}

		/// <summary>
		/// The code string goes out as given, with no trimming or null check in this layer.
		/// </summary>
		public Task ValidateIdentityAsync(string code, IdentityVerificationContext identityVerificationContext, CancellationToken cancellationToken)
		{
			return _identityApi.ValidateIdentityAsync(code, identityVerificationContext, cancellationToken);
		}
	}
}
