/*
 * Rebuilds an AuthorizeResultParameter from the Token and Error extras that
 * AuthorizeResultParameterWriter sets. A missing Error extra reads as 0 and is cast to
 * ErrorWarningOnAccountLogin, the same value the writer stores for a null error.
 */
using Android.Content;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Droid.Base;
using DradaDor.Models.Enums;

namespace DradaDor.Droid.Core.Parameters.Authorize
{
    public class AuthorizeResultParameterReader : ViewModelParameterReaderBase
    {
        public AuthorizeResultParameterReader(Intent intent) : base(intent)
        {
        }

        protected override object ReadInternal(Intent intent)
        {
            if (intent == null)
            {
                return null;
            }

            var errorCode = intent.GetIntExtra("Error", 0);
            return new AuthorizeResultParameter(intent.GetStringExtra("Token"), (ErrorWarningOnAccountLogin)errorCode);
        }
    }
}
