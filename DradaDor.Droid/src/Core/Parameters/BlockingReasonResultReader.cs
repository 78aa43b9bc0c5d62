/*
 * Reads a BlockingReasonParameter like BlockingReasonParameterReader, but takes the reason from
 * BlockingReasonResultExtra, the key BlockingReasonResultWriter uses.
 */
using Android.Content;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Droid.Base;
using DradaDor.Models.Enums;

namespace DradaDor.Droid.Core.Parameters
{
    public class BlockingReasonResultReader : ViewModelParameterReaderBase
    {
        public BlockingReasonResultReader(Intent intent) : base(intent)
        {
        }

        protected override object ReadInternal(Intent intent)
        {
            // An absent extra or a null intent gives -1, which maps to BlockingReasonType.None;
            // other values are cast without checking.
            var type = intent?.GetIntExtra("BlockingReasonResultExtra", -1) ?? -1;
            var blockingReason = type == -1 ? BlockingReasonType.None : (BlockingReasonType)type;
            var productReference = intent?.GetStringExtra("ProductReferenceExtra");

            return new BlockingReasonParameter(productReference, blockingReason);
        }
    }
}
