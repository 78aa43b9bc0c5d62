/*
 * Writes a BlockingReasonParameter's reason, as an int, and its product reference into the extras
 * BlockingReasonParameterReader reads.
 */
using Android.Content;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Droid.Base;

namespace DradaDor.Droid.Core.Parameters
{
    public class BlockingReasonParameterWriter : ViewModelParameterWriterBase
    {
        public BlockingReasonParameterWriter(Intent intent) : base(intent)
        {
        }

        protected override void WriteInternal(Intent intent, object parameter)
        {
            if (parameter == null)
            {
                return;
            }

            // Direct cast: a non-null parameter of another type throws InvalidCastException, while
            // a null intent is skipped by the null-conditional calls.
            var blockingReasonParameter = (BlockingReasonParameter)parameter;
            intent?.PutExtra("SelectedBlockingReasonExtra", (int)blockingReasonParameter.BlockingReason);
            intent?.PutExtra("ProductReferenceExtra", blockingReasonParameter.ProductReference);
        }
    }
}
