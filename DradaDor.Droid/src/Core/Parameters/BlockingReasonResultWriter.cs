/*
 * Writes a BlockingReasonParameter under BlockingReasonResultExtra and ProductReferenceExtra, the
 * keys BlockingReasonResultReader expects.
 */
using Android.Content;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Droid.Base;

namespace DradaDor.Droid.Core.Parameters
{
    public class BlockingReasonResultWriter : ViewModelParameterWriterBase
    {
        public BlockingReasonResultWriter(Intent intent) : base(intent)
        {
        }

        protected override void WriteInternal(Intent intent, object parameter)
        {
            if (parameter == null)
            {
                return;
            }

            // Throws InvalidCastException for a non-null parameter of another type; the reason is
            // stored as its int value.
            var blockingReasonParameter = (BlockingReasonParameter)parameter;
            intent?.PutExtra("ProductReferenceExtra", blockingReasonParameter.ProductReference);
            intent?.PutExtra("BlockingReasonResultExtra", (int)blockingReasonParameter.BlockingReason);
        }
    }
}
