/*
 * Forwards account creation and password-proved deletion to the account API unchanged, passing the
 * caller's cancellation token through; it holds no state beyond that injected API.
 */
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Api.Base.Benefits;
using DradaDor.Models;
using DradaDor.Models.IdentityProof;

namespace DradaDor.Core.Services.Account
{
	public class AccountService : IAccountService
	{
		readonly IAccountApi _accountApi;

		public AccountService(IAccountApi accountApi)
		{
			_accountApi = accountApi;
		}

		public Task CreateAsync(Models.Account account, CancellationToken cancellationToken)
			=> _accountApi.CreateAsync(account, cancellationToken);

		public Task DeleteAsync(PasswordIdentityProof identityProof, CancellationToken cancellationToken)
			=> _accountApi.DeleteAsync(identityProof, cancellationToken);
	}
}
