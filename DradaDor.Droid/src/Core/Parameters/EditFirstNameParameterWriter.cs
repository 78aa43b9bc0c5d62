/*
 * Copies an EditFirstNameParameter into intent extras. The static using lets the activity's key
 * constants be named directly.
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
using static DradaDor.Droid.Core.UserProfile.EditFirstNameActivity;

namespace DradaDor.Droid.Core.Parameters
{
    public class EditFirstNameParameterWriter : ViewModelParameterWriterBase
    {
        public EditFirstNameParameterWriter(Intent intent) : base(intent)
        {
        }

        protected override void WriteInternal(Intent intent, object parameter)
        {
            // A null intent, a null parameter or a parameter of any other type writes nothing.
            if (intent is null || parameter is null) return;
            if (parameter is EditFirstNameParameter param)
            {
                // A null first name is stored as an empty string, so the reader never gets a null
                // name from this writer.
                intent.PutExtra(FirstNameExtra, param.FirstName ?? string.Empty);
                intent.PutExtra(IsMandatoryExtra, param.IsMandatory);
                intent.PutExtra(DoesNeedVerificationExtra, param.DoesNeedVerification);
            }
        }
    }
}
