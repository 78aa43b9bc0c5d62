using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Services.Affiliates
{
    /// <summary>
    /// Finds the product of a card from its number.
    /// </summary>
    public interface ICardAffiliatesService
    {
        Task<string> GetProductSkuFromCardNumberAsync(string cardNumber, CancellationToken cancellationToken);
    }
}
