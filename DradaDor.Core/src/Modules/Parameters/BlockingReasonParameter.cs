/*
 * Immutable pair of a product reference and its blocking reason; the constructor takes the
 * reference first, the reverse of the property order.
 */
using DradaDor.Models.Enums;

namespace DradaDor.Core.Modules.Parameters
{
    public class BlockingReasonParameter
    {
        public BlockingReasonType BlockingReason { get; }
        public string ProductReference { get; }

        public BlockingReasonParameter(string productReference, BlockingReasonType blockingReason)
        {
            ProductReference = productReference;
            BlockingReason = blockingReason;
        }
    }
}
