/*
 * Holds in memory the card reference and the flags shared between the steps of a card
 * block-and-replace flow.
 */
using DradaDor.Repository.Base;

namespace DradaDor.Repository.Core.BlockAndReplace
{
    public interface IBlockAndReplaceInMemoryRepository : IInMemoryRepository
    {
        string CardReference { get; set; }

        bool PlasticFlowAvailability { get; set; }

        bool IsVirtual { get; set; }

        bool? IsCardFormFactorSwitched { get; set; }
    }
}
