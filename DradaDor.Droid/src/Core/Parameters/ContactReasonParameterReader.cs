/*
 * Rebuilds a ContactReasonParameter from three string extras holding a contact reason's reference,
 * label and hint, which ContactReasonParameterWriter fills. Missing extras come back as null
 * strings, while a null intent gives no parameter at all. The three values are passed to the
 * constructor by position, so their order must match its parameters.
 */
using Android.Content;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Droid.Base;

namespace DradaDor.Droid.Core.Parameters
{
    public class ContactReasonParameterReader : ViewModelParameterReaderBase
    {
        public ContactReasonParameterReader(Intent intent) : base(intent)
        {
        }
        protected override object ReadInternal(Intent intent)
        {
            if (intent == null)
            {
                return null;
            }
            var contactReasonReferenceExtra = intent.GetStringExtra("ContactReasonReferenceExtra");
            var contactReasonLabelExtra = intent.GetStringExtra("ContactReasonLabelExtra");
            var contactReasonHintExtra = intent.GetStringExtra("ContactReasonHintExtra");
            return new ContactReasonParameter(contactReasonReferenceExtra, contactReasonLabelExtra, contactReasonHintExtra);
        }
    }
}
