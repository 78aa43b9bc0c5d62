/*
 * Chooses, asynchronously, the block-card strategy for the card whose reference is given.
 */
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Modules.CardSettings.BlockPermanently
{
    public interface IBlockCardFactory
    {
        Task<IBlockCardStrategy> GetAsync(string cardReference, CancellationToken cancellationToken);
    }
}
