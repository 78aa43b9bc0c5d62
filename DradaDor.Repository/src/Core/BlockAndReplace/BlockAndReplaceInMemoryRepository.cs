/*
 * Holds the block-and-replace flow's card reference and flags in memory; Clear returns each of
 * them to its default.
 */
using DradaDor.Repository.Base;

namespace DradaDor.Repository.Core.BlockAndReplace
{
    public class BlockAndReplaceInMemoryRepository : IBlockAndReplaceInMemoryRepository
    {
        public string CardReference { get; set; }
        public bool PlasticFlowAvailability { get; set; }
        public bool IsVirtual { get; set; }
        /// <summary>
        /// Unlike the other flags, Clear resets this one to null rather than false.
        /// </summary>
        public bool? IsCardFormFactorSwitched { get; set; }

        public void Clear()
        {
            CardReference = null;
            PlasticFlowAvailability = false;
            IsVirtual = false;
            IsCardFormFactorSwitched = null;
        }
    }
}
