/*
 * One card activation variant: flags and label text shaping the activation screen, plus an async
 * step to the next page given the card's details.
 */
using System.Threading.Tasks;

namespace DradaDor.Core.Modules.ActivateCard
{
    public interface IActivateCardStrategy
    {
        bool DisplayBalanceAmount { get; }

        bool DisplayActivateCardOption { get; }

        bool DisplayNoActivationCodeOption { get; }

        string ActivateCardLabelText { get; }

        Task NavigateToNextPageAsync(string navigationSourceKey, string productReference, string cardReference, string cardClass, int cardPositionInList, string cardProviderSupportNumber);
    }
}
