/*
 * Rebuilds an EditFirstNameParameter from intent extras under EditFirstNameActivity's keys, as the
 * counterpart of EditFirstNameParameterWriter.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using DradaDor.Core.Modules.UserProfile;
using DradaDor.Droid.Base;
using DradaDor.Droid.Core.UserProfile;

namespace DradaDor.Droid.Core.Parameters
{
    public class EditFirstNameParameterReader : ViewModelParameterReaderBase
    {
        public EditFirstNameParameterReader(Intent intent) : base(intent)
        {
        }

        protected override object ReadInternal(Intent intent)
        {
            // A null intent gives a null name and false flags through GetValueOrDefault. Because
            // the writer replaces a null name with an empty string, a name written there reads
            // back as empty rather than null.
            var currentFirstName = intent?.GetStringExtra(EditFirstNameActivity.FirstNameExtra);
            var isMandatory = intent?.GetBooleanExtra(EditFirstNameActivity.IsMandatoryExtra, false);
            var doesNeedVerification = intent?.GetBooleanExtra(EditFirstNameActivity.DoesNeedVerificationExtra, false);
            return new EditFirstNameParameter(currentFirstName, isMandatory.GetValueOrDefault(), doesNeedVerification.GetValueOrDefault());
        }
    }
}
