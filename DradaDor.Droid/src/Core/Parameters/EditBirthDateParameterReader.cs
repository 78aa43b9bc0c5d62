/*
 * Rebuilds an EditBirthDateParameter from the extras that EditBirthDateParameterWriter puts on the
 * intent. A null intent still yields a parameter, built from defaults.
 */
using System;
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
    public class EditBirthDateParameterReader : ViewModelParameterReaderBase
    {
        public EditBirthDateParameterReader(Intent intent) : base(intent)
        {
        }

        protected override object ReadInternal(Intent intent)
        {
            // TryParse uses the current culture, as ToShortDateString does in the writer. If the
            // extra is missing or can't be parsed, birthDate stays at DateTime's default value.
            DateTime.TryParse(intent?.GetStringExtra(EditBirthDateActivity.BirthDateExtra), out var birthDate);
            var dateFormat = intent?.GetStringExtra(EditBirthDateActivity.DateFormatExtra);
            // With a null intent these nullable flags are null, and GetValueOrDefault turns them
            // into false.
            var isMandatory = intent?.GetBooleanExtra(EditBirthDateActivity.IsMandatoryExtra, false);
            var doesNeedVerification = intent?.GetBooleanExtra(EditBirthDateActivity.DoesNeedVerificationExtra, false);

            return new EditBirthDateParameter(birthDate, dateFormat, isMandatory.GetValueOrDefault(), doesNeedVerification.GetValueOrDefault());
        }
    }
}
