/*
 * Declares account creation from an account model and account deletion from a password identity
 * proof. Both calls are asynchronous and can be cancelled.
 */
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Models;
using PaswordIdentityProof = DradaDor.Models.IdentityProof.PasswordIdentityProof;

namespace DradaDor.Core.Services.Account
{
    public interface IAccountService
    {
        Task CreateAsync(Models.Account account, CancellationToken cancellationToken);

        Task DeleteAsync(PaswordIdentityProof identityProof, CancellationToken cancellationToken);
    }
}
