/*
 * A portrait-only single-selection list of contact reasons with retry, built on
 * SingleSelectionListWithRetryActivityBase. It pairs the reason modal view model with one cell
 * view model per reason. Incoming intents are read through ContactReasonParameterReader.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.MorePage.ContactForm;
using DradaDor.Droid.Base;
using DradaDor.Droid.Core.Parameters;

namespace DradaDor.Droid.Core.MorePage.ContactForm
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class ContactUsReasonModalActivity : SingleSelectionListWithRetryActivityBase<ContactUsReasonModalViewModel, ContactUsReasonCellViewModel>
    {
        /// <summary>
        /// Public extra keys for the reason's label, hint and reference; each key's value is its
        /// own identifier through nameof.
        /// </summary>
        public const string ContactReasonLabelExtra = nameof(ContactReasonLabelExtra);
        public const string ContactReasonHintExtra = nameof(ContactReasonHintExtra);
        public const string ContactReasonReferenceExtra = nameof(ContactReasonReferenceExtra);

        public ContactUsReasonModalActivity() : base() { }
        public ContactUsReasonModalActivity(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }
        protected override IParameterWriter GetParameterWriterFor(int requestCode, Intent intent)
        {
            // Request code 0 writes its result through ContactReasonParameterWriter; any other
            // code uses the base writer.
            if (requestCode == 0)
            {
                return new ContactReasonParameterWriter(intent);
            }

            return base.GetParameterWriterFor(requestCode, intent);
        }

        protected override IParameterReader GetParameterReaderFor(Intent intent)
        {
            return new ContactReasonParameterReader(intent);
        }
    }
}
