/*
 * Chooses, asynchronously, the block-reason strategy for the card with the given reference.
 */
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Modules.CardSettings.BlockPermanently
{
    public interface IBlockReasonFactory
    {
        Task<IBlockReasonStrategy> GetAsync(string cardReference, CancellationToken cancellationToken);
    }
}
