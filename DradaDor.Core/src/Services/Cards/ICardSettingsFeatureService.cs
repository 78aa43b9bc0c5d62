/*
 * Answers asynchronously whether card settings are available for the given card.
 */
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Models;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Services.Cards
{
    public interface ICardSettingsFeatureService
    {
        Task<bool> CardSettingsAvailableAsync(Card card, CancellationToken cancellationToken);
    }
}
