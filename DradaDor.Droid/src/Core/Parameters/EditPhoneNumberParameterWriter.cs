/*
 * Writes an EditPhoneNumberParameter into intent extras under EditPhoneNumberActivity's keys.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using DradaDor.Core.Modules.UserProfile;
using DradaDor.Droid.Base;
using static DradaDor.Droid.Core.UserProfile.EditPhoneNumberActivity;

namespace DradaDor.Droid.Core.Parameters
{
    public class EditPhoneNumberParameterWriter : ViewModelParameterWriterBase
    {
        public EditPhoneNumberParameterWriter(Intent intent) : base(intent)
        {
        }

        protected override void WriteInternal(Intent intent, object parameter)
        {
            // Nothing is written for a null intent, a null parameter or a parameter of another
            // type.
            if (intent is null || parameter is null) return;
            if (parameter is EditPhoneNumberParameter param)
            {
                // A null phone number is stored as an empty string. The source page is stored as
                // given, so it can read back as null.
                intent.PutExtra(PhoneNumberExtra, param.PhoneNumber ?? string.Empty);
                intent.PutExtra(DoesNeedVerificationExtra, param.DoesNeedVerification);
                intent.PutExtra(IsMandatoryExtra, param.IsMandatory);
                intent.PutExtra(EditPhoneNumberSourcePageResultExtra, param.SourcePage);
            }
        }
    }
}
