/*
 * Writes an EditEmailParameter's email and its two flags into intent extras under the keys that
 * EditEmailParameterReader reads.
 */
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
    public class EditEmailParameterWriter : ViewModelParameterWriterBase
    {
        public EditEmailParameterWriter(Intent intent) : base(intent)
        {
        }

        protected override void WriteInternal(Intent intent, object parameter)
        {
            // A null intent, or a parameter of another type, leaves the intent unchanged. The
            // email is stored as given, so a null email reads back as null.
            if (intent != null)
            {
                if (parameter is EditEmailParameter param)
                {
                    intent.PutExtra(EditEmailActivity.EmailExtra, param.Email);
                    intent.PutExtra(EditEmailActivity.IsMandatoryExtra, param.IsMandatory);
                    intent.PutExtra(EditEmailActivity.DoesNeedVerificationExtra, param.DoesNeedVerification);
                }
            }
        }
    }
}
