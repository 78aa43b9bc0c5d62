/*
 * Rebuilds a BlockingReasonParameter from the selected reason and product reference extras written
 * by BlockingReasonParameterWriter.
 */
using Android.Content;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Droid.Base;
using DradaDor.Models.Enums;

namespace DradaDor.Droid.Core.Parameters
{
    public class BlockingReasonParameterReader : ViewModelParameterReaderBase
    {
        public BlockingReasonParameterReader(Intent intent) : base(intent)
        {
        }

        protected override object ReadInternal(Intent intent)
        {
            // -1 marks an absent extra or a null intent and maps to BlockingReasonType.None; any
            // other int is cast unchecked, e.g. 3 becomes (BlockingReasonType)3.
            var type = intent?.GetIntExtra("SelectedBlockingReasonExtra", -1) ?? -1;
            var blockingReason = type == -1 ? BlockingReasonType.None : (BlockingReasonType)type;
            var productReference = intent?.GetStringExtra("ProductReferenceExtra");

            return new BlockingReasonParameter(productReference, blockingReason);
        }
    }
}
