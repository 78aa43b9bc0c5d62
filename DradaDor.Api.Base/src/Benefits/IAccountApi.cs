/*
 * Declares account creation from an Account model and account deletion, which takes a password
 * identity proof.
 */
using System.Threading;
using System.Threading.Tasks;

using DradaDor.Models;
using DradaDor.Models.IdentityProof;

namespace DradaDor.Api.Base.Benefits
{
    public interface IAccountApi
    {
        Task CreateAsync(Account account, CancellationToken cancellationToken);

        Task DeleteAsync(PasswordIdentityProof identityProof, CancellationToken cancellationToken);
    }
}
