/*
 * Flattens a ContactReasonParameter's ContactReason into three string extras for reference, label
 * and hint, under the keys ContactReasonParameterReader reads. A null intent, a null parameter or
 * another parameter type leaves the intent unchanged.
 */
using Android.Content;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Droid.Base;

namespace DradaDor.Droid.Core.Parameters
{
    public class ContactReasonParameterWriter : ViewModelParameterWriterBase
    {
        public ContactReasonParameterWriter(Intent intent) : base(intent)
        {
        }

        protected override void WriteInternal(Intent intent, object parameter)
        {
            if (intent != null && parameter != null)
            {
                if (parameter is ContactReasonParameter contactReasonParameter)
                {
                    // ContactReason is dereferenced directly. A parameter whose ContactReason is
                    // null throws NullReferenceException before any extra is written.
                    intent.PutExtra("ContactReasonReferenceExtra", contactReasonParameter.ContactReason.Reference);
                    intent.PutExtra("ContactReasonLabelExtra", contactReasonParameter.ContactReason.Label);
                    intent.PutExtra("ContactReasonHintExtra", contactReasonParameter.ContactReason.Hint);
                }
            }
        }
    }
}
