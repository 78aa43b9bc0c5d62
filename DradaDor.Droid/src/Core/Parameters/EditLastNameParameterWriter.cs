/*
 * Copies an EditLastNameParameter's last name, first name and two flags into intent extras,
 * mirroring EditLastNameParameterReader.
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
using static DradaDor.Droid.Core.UserProfile.EditLastNameActivity;


namespace DradaDor.Droid.Core.Parameters
{
    public class EditLastNameParameterWriter : ViewModelParameterWriterBase
    {
        public EditLastNameParameterWriter(Intent intent) : base(intent)
        {
        }

        protected override void WriteInternal(Intent intent, object parameter)
        {

            // Returns without writing for a null intent or parameter. A parameter of any other
            // type also writes nothing.
            if (intent is null || parameter is null) return;
            if (parameter is EditLastNameParameter param)
            {
                // Names are stored as given, so a null name reads back as null rather than as an
                // empty string.
                intent.PutExtra(LastNameExtra, param.LastName);
                intent.PutExtra(FirstNameExtra, param.FirstName);
                intent.PutExtra(IsMandatoryExtra, param.IsMandatory);
                intent.PutExtra(DoesNeedVerificationExtra, param.DoesNeedVerification);
            }
        }
    }
}
