/*
 * Resolves asynchronously the encryption strategy to use when changing a card's PIN.
 */
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Services.Encryption;

namespace DradaDor.Core.Services.Cards.ChangePinEncryptionStrategy
{
    public interface IChangePinEncryptionStrategyFactory
    {
        Task<IEncryptionStrategy> GetAsync(CancellationToken cancellationToken);
    }
}
