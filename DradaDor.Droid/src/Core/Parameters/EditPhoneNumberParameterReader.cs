/*
 * Rebuilds an EditPhoneNumberParameter, including the page that opened the editor, from the intent
 * extras that EditPhoneNumberParameterWriter writes.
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
    public class EditPhoneNumberParameterReader : ViewModelParameterReaderBase
    {
        public EditPhoneNumberParameterReader(Intent intent) : base(intent)
        {
        }

        protected override object ReadInternal(Intent intent)
        {
            // A null intent gives a null number, a null source page and false flags through
            // GetValueOrDefault.
            var currentPhoneNumber = intent?.GetStringExtra(EditPhoneNumberActivity.PhoneNumberExtra);
            var isMandatory = intent?.GetBooleanExtra(EditPhoneNumberActivity.IsMandatoryExtra, false);
            var doesNeedVerification = intent?.GetBooleanExtra(EditPhoneNumberActivity.DoesNeedVerificationExtra, false);
            // The source page is read from EditPhoneNumberSourcePageResultExtra, the same key the
            // writer fills.
            var sourcePage = intent?.GetStringExtra(EditPhoneNumberActivity.EditPhoneNumberSourcePageResultExtra);
            return new EditPhoneNumberParameter(currentPhoneNumber, isMandatory.GetValueOrDefault(), doesNeedVerification.GetValueOrDefault(), sourcePage);
        }
    }
}
