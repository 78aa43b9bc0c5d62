/*
 * Rebuilds a ContactUsMessageParameter from the MessageBodyExtra and MessageHintExtra string
 * extras that ContactUsMessageParameterWriter sets. It returns a parameter even for a null intent,
 * in which case body and hint are both null.
 */
using Android.Content;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Droid.Base;

namespace DradaDor.Droid.Core.Parameters
{
    public class ContactUsMessageParameterReader : ViewModelParameterReaderBase
    {
        public ContactUsMessageParameterReader(Intent intent) : base(intent)
        {
        }

        protected override object ReadInternal(Intent intent)
        {
            var messageBodyExtra = intent?.GetStringExtra("MessageBodyExtra");
            var messageHintExtra = intent?.GetStringExtra("MessageHintExtra");

            return new ContactUsMessageParameter(messageBodyExtra, messageHintExtra);
        }
    }
}
