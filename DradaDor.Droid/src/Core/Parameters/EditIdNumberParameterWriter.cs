/*
 * Writes an EditIdNumberParameter into intent extras under EditIdNumberActivity's keys, for
 * EditIdNumberParameterReader to read back.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using DradaDor.Core.Modules.UserProfile;
using DradaDor.Droid.Base;
using static DradaDor.Droid.Core.UserProfile.EditIdNumberActivity;

namespace DradaDor.Droid.Core.Parameters
{
    public class EditIdNumberParameterWriter : ViewModelParameterWriterBase
    {
        public EditIdNumberParameterWriter(Intent intent) : base(intent)
        {
        }

        protected override void WriteInternal(Intent intent, object parameter)
        {
            // Nothing is written for a null intent, a null parameter or a parameter of another
            // type.
            if (intent is null || parameter is null) return;
            if (parameter is EditIdNumberParameter param)
            {
                // A null number is stored as an empty string.
                intent.PutExtra(IdNumberExtra, param.IdNumber ?? string.Empty);
                // The enum is stored as its int value, and the reader casts the same int back.
                intent.PutExtra(SelectedDocumentTypeExtra, (int)param.DocumentType);
                intent.PutExtra(IsMandatoryExtra, param.IsMandatory);
                intent.PutExtra(DoesNeedVerificationExtra, param.DoesNeedVerification);
            }
        }
    }
}
