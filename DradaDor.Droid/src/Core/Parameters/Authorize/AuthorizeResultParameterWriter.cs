/*
 * Writes an AuthorizeResultParameter's token and error into intent extras for
 * AuthorizeResultParameterReader. A null intent or parameter, or another parameter type, writes
 * nothing.
 */
using Android.Content;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Droid.Base;

namespace DradaDor.Droid.Core.Parameters.Authorize
{
    public class AuthorizeResultParameterWriter : ViewModelParameterWriterBase
    {
        public AuthorizeResultParameterWriter(Intent intent) : base(intent)
        {
        }

        protected override void WriteInternal(Intent intent, object parameter)
        {
            if (intent == null || parameter == null)
            {
                return;
            }

            if (parameter is AuthorizeResultParameter authorizeResultParameter)
            {
                intent.PutExtra("Token", authorizeResultParameter.Token);
                // A null Error becomes the enum's default and is stored as 0. After a round trip
                // it cannot be told apart from an error whose value is 0.
                intent.PutExtra("Error", (int)authorizeResultParameter.Error.GetValueOrDefault());
            }
        }
    }
}
