/*
 * Rebuilds an EditLastNameParameter, which carries the first name alongside the last name, from
 * intent extras under EditLastNameActivity's keys.
 */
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
    public class EditLastNameParameterReader : ViewModelParameterReaderBase
    {
        public EditLastNameParameterReader(Intent intent) : base(intent)
        {
        }

        protected override object ReadInternal(Intent intent)
        {
            // A missing intent gives a parameter with empty names and both flags false, so this
            // reader never returns null.
            if (intent is null)
            {
                return new EditLastNameParameter(string.Empty, string.Empty, false, false);
            }
            // With an intent present, an absent name extra reads as null and an absent flag reads
            // as false.
            var lastName = intent.GetStringExtra(EditLastNameActivity.LastNameExtra);
            var firstName = intent.GetStringExtra(EditLastNameActivity.FirstNameExtra);
            var isMandatory = intent.GetBooleanExtra(EditLastNameActivity.IsMandatoryExtra, false);
            var doesNeedVerification = intent.GetBooleanExtra(EditLastNameActivity.DoesNeedVerificationExtra, false);
            return new EditLastNameParameter(lastName, firstName, isMandatory, doesNeedVerification);
        }
    }
}
