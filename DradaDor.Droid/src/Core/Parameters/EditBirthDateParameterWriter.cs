/*
 * Copies an EditBirthDateParameter into intent extras under EditBirthDateActivity's keys, for
 * EditBirthDateParameterReader to read back. A parameter of any other type writes nothing.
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
    public class EditBirthDateParameterWriter : ViewModelParameterWriterBase
    {
        public EditBirthDateParameterWriter(Intent intent) : base(intent)
        {
        }

        protected override void WriteInternal(Intent intent, object parameter)
        {
            if (parameter is EditBirthDateParameter param)
            {
                // The date is stored as a short date string in the current culture, so only the
                // date part survives. The reader parses it back with a time of midnight.
                intent?.PutExtra(EditBirthDateActivity.BirthDateExtra, param.BirthDate.ToShortDateString());
                intent?.PutExtra(EditBirthDateActivity.DateFormatExtra, param.DateFormat);
                intent?.PutExtra(EditBirthDateActivity.IsMandatoryExtra, param.IsMandatory);
                intent?.PutExtra(EditBirthDateActivity.DoesNeedVerificationExtra, param.DoesNeedVerification);
            }
        }
    }
}
