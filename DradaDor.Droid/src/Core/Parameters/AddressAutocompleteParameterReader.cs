/*
 * Rebuilds an AddressAutocompleteParameter from the SourcePageExtra string extra, the key
 * AddressAutocompleteParameterWriter stores it under.
 */
using Android.Content;
using DradaDor.Core.Modules.UserData;
using DradaDor.Droid.Base;

namespace DradaDor.Droid.Core.Parameters
{
    public class AddressAutocompleteParameterReader : ViewModelParameterReaderBase
    {
        public AddressAutocompleteParameterReader(Intent intent)
            : base(intent)
        {
        }

        protected override object ReadInternal(Intent intent)
        {
            // A null intent gives a parameter whose source page is null, not a null result.
            return new AddressAutocompleteParameter(intent?.GetStringExtra("SourcePageExtra"));
        }
    }
}
