/*
 * Rebuilds an AuthorizeParameter from the TokenType, SourceKey and RequestId extras that
 * AuthorizeParameterWriter sets. A null intent or an intent with the ActionView action yields no
 * parameter. A missing TokenType extra reads as 0 before the cast to TokenType, and missing
 * strings come back null.
 */
using Android.Content;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Droid.Base;
using DradaDor.Droid.Controls;
using DradaDor.Models.Enums.Token;
using System;

namespace DradaDor.Droid.Core.Parameters.Authorize
{
    public class AuthorizeParameterReader : ViewModelParameterReaderBase
    {
        public AuthorizeParameterReader(Intent intent) : base(intent)
        {
        }
        protected override object ReadInternal(Intent intent)
        {
            if (intent == null)
            {
                return null;
            }
            if (intent.Action != null && intent.Action.Equals(Intent.ActionView))
            {
                return null;
            }
            
            var tokenTypeValue = intent.GetIntExtra("TokenType", 0);
            var sourceKey = intent.GetStringExtra("SourceKey");
            var requestId = intent.GetStringExtra("RequestId");
            return new AuthorizeParameter((TokenType)tokenTypeValue, sourceKey, requestId);
        }
    }
}
