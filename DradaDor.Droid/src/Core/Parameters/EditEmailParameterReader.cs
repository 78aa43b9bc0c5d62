/*
 * Rebuilds an EditEmailParameter from the extras that EditEmailParameterWriter writes under
 * EditEmailActivity's keys.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using DradaDor.Core.Modules.UserProfile.EditEmail;
using DradaDor.Droid.Base;
using DradaDor.Droid.Core.UserProfile;

namespace DradaDor.Droid.Core.Parameters
{
    public class EditEmailParameterReader : ViewModelParameterReaderBase
    {
        public EditEmailParameterReader(Intent intent) : base(intent)
        {
        }

        protected override object ReadInternal(Intent intent)
        {
            // Every read uses ?., so a null intent still gives a parameter with a null email and
            // both flags false through GetValueOrDefault. A boolean extra missing from a present
            // intent also reads as false.
            var currentEmail = intent?.GetStringExtra(EditEmailActivity.EmailExtra);
            var isMandatory = intent?.GetBooleanExtra(EditEmailActivity.IsMandatoryExtra, false);
            var doesNeedVerification = intent?.GetBooleanExtra(EditEmailActivity.DoesNeedVerificationExtra, false);
            return new EditEmailParameter(currentEmail, isMandatory.GetValueOrDefault(), doesNeedVerification.GetValueOrDefault());
        }
    }
}
