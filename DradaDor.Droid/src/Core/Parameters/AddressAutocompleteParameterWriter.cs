/*
 * Stores the source page of an AddressAutocompleteParameter under SourcePageExtra, the key
 * AddressAutocompleteParameterReader reads back.
 */
using Android.Content;
using DradaDor.Core.Modules.UserData;
using DradaDor.Droid.Base;

namespace DradaDor.Droid.Core.Parameters
{
    public class AddressAutocompleteParameterWriter : ViewModelParameterWriterBase
    {
        public AddressAutocompleteParameterWriter(Intent intent)
            : base(intent)
        {
        }

        protected override void WriteInternal(Intent intent, object parameter)
        {
            // A null parameter, a parameter of any other type, or a null intent leaves the intent
            // untouched.
            if (!(parameter is AddressAutocompleteParameter addressAutocompleteParameter) || intent == null)
            {
                return;
            }

            intent?.PutExtra("SourcePageExtra", addressAutocompleteParameter.SourcePage);
        }
    }
}
