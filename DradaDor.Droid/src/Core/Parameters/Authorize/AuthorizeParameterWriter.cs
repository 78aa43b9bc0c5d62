/*
 * Stores an AuthorizeParameter's token type, source key and request id as intent extras, under the
 * keys that AuthorizeParameterReader reads back. TokenType is written as its integer value, and
 * the reader casts it back. A null intent, or a parameter of any other type, leaves the intent
 * unchanged.
 */
using Android.Content;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Droid.Base;

namespace DradaDor.Droid.Core.Parameters.Authorize
{
    public class AuthorizeParameterWriter : ViewModelParameterWriterBase
    {
        public AuthorizeParameterWriter(Intent intent) : base(intent)
        {
        }

        protected override void WriteInternal(Intent intent, object parameter)
        {
            if (intent != null)
            {
                if (parameter is AuthorizeParameter authorizeParameter)
                {
                    intent.PutExtra("TokenType", (int)authorizeParameter.TokenType);
                    intent.PutExtra("SourceKey", authorizeParameter.SourceKey);
                    intent.PutExtra("RequestId", authorizeParameter.RequestId);
                }
            }
        }
    }
}
