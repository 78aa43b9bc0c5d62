/*
 * Navigates from the given page key to the materialization page for a card.
 */
using System.Threading.Tasks;
using DradaDor.Models;

namespace DradaDor.Core.Modules.CardSettings.Materialization.Strategies
{
    public interface IMaterializationStrategy
    {
        Task NavigateToMaterializationPageAsync(string navigationSourceKey, Card card);
    }
}
