/*
 * Answers asynchronously whether the discover-PIN option is available for the given card.
 */
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Models;

namespace DradaDor.Core.Services.Cards
{
    public interface ICardDetailsDiscoverPinAvailabilityService
    {
        Task<bool> DiscoverPinIsAvailableAsync(Card card, CancellationToken cancellationToken);
    }
}
