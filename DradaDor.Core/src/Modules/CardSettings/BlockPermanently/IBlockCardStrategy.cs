/*
 * One way of permanently blocking a card: the texts of the block pages, whether the reason is
 * prefilled, navigation to the block flow for a card, and an async answer on whether a
 * confirmation page follows.
 */
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Models;

namespace DradaDor.Core.Modules.CardSettings.BlockPermanently
{
    public interface IBlockCardStrategy
    {
        Task NavigateToBlockCardAsync(string navigationSourceKey, Card card);

        bool IsBlockReasonPrefilled { get; }

        string CardSettingsButtonText { get; }

        string CustomDescription { get; }

        string BlockButtonText { get; }

        string PageTitle { get; }

        string ReasonMessage { get; }

        string MainMessage { get; }

        string WarningMessage { get; }

        Task<bool> ShouldShowRequestConfirmationPageAsync(CancellationToken cancellationToken);
    }
}
