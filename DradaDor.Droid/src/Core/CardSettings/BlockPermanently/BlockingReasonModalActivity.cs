/*
 * Shows a portrait-only single-selection list of blocking reasons, with the list behaviour coming
 * from SingleSelectionListActivityBase. The incoming intent is read through
 * BlockingReasonParameterReader. When a writer is requested for request code 0, it returns a
 * BlockingReasonResultWriter over the given intent, and every other code falls back to the base
 * choice.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;
using DradaDor.Base;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.CardSettings.BlockPermanently;
using DradaDor.Droid.Base;
using DradaDor.Droid.Core.Parameters;
using System;

namespace DradaDor.Droid.Core.CardSettings.BlockPermanently
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class BlockingReasonModalActivity : SingleSelectionListActivityBase<BlockingReasonModalViewModel, BlockingReasonCellViewModel>
    {
        public const string SelectedBlockingReasonExtra = "SelectedBlockingReasonExtra";
        public const string BlockingReasonResultExtra = "BlockingReasonResultExtra";
        public const string ProductReferenceExtra = "ProductReferenceExtra";

        public BlockingReasonModalActivity()
        {

        }

        public BlockingReasonModalActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {

        }

        protected override IParameterWriter GetParameterWriterFor(int requestCode, Intent intent)
        {
            switch (requestCode)
            {
                // Request code 0 is the only code with its own writer. Each call wraps the intent
                // passed in with a new BlockingReasonResultWriter, so two calls give two separate
                // writers.
                case 0:
                    {
                        IParameterWriter parameterWriter = new BlockingReasonResultWriter(intent);
                        return parameterWriter;
                    }
                default:
                    return base.GetParameterWriterFor(requestCode, intent);
            }
        }

        protected override IParameterReader GetParameterReaderFor(Intent intent)
        {
            return new BlockingReasonParameterReader(intent);
        }
    }
}
