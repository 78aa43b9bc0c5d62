/*
 * Copies a ContactUsMessageParameter's body and hint into intent extras, under the keys
 * ContactUsMessageParameterReader reads back. WriteInternal checks that the intent is non-null and
 * that the parameter is the right type, then leaves the writes to a helper. The helper can
 * therefore dereference both without checks.
 */
using Android.Content;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Droid.Base;

namespace DradaDor.Droid.Core.Parameters
{
    public class ContactUsMessageParameterWriter : ViewModelParameterWriterBase
    {
        public ContactUsMessageParameterWriter(Intent intent) : base(intent)
        {
        }

        protected override void WriteInternal(Intent intent, object parameter)
        {
            if (intent != null && parameter != null)
            {
                if (parameter is ContactUsMessageParameter contactUsMessageParameter)
                {
                    PutContactUsMessageParametersExtras(intent, contactUsMessageParameter);
                }                
            }
        }

        /// <summary>
        /// A null body or hint is stored as a null string extra, which the reader gets back as
        /// null.
        /// </summary>
        private void PutContactUsMessageParametersExtras(Intent intent, ContactUsMessageParameter contactUsMessageParameter)
        {
            intent.PutExtra("MessageBodyExtra", contactUsMessageParameter.MessageBody);
            intent.PutExtra("MessageHintExtra", contactUsMessageParameter.MessageHint);
        }
    }
}
