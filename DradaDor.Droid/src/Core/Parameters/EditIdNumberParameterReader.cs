/*
 * Rebuilds an EditIdNumberParameter, including the chosen identity document type, from the intent
 * extras that EditIdNumberParameterWriter writes.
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
using DradaDor.Models.Enums;

namespace DradaDor.Droid.Core.Parameters
{
    public class EditIdNumberParameterReader : ViewModelParameterReaderBase
    {
        public EditIdNumberParameterReader(Intent intent) : base(intent)
        {
        }

        protected override object ReadInternal(Intent intent)
        {
            // A null intent yields a null number and false flags through GetValueOrDefault.
            var idNumber = intent?.GetStringExtra(EditIdNumberActivity.IdNumberExtra);
            var isMandatory = intent?.GetBooleanExtra(EditIdNumberActivity.IsMandatoryExtra, false);
            var doesNeedVerification = intent?.GetBooleanExtra(EditIdNumberActivity.DoesNeedVerificationExtra, false);
            // DNI is the fallback only when there is no intent. With an intent but no
            // document-type extra, the value is 0 cast to IdDocumentType.
            var documentType = IdDocumentType.DNI;
            if (intent != null)
            {
                // The writer stores the type as an int, and this line casts it back.
                documentType = (IdDocumentType)intent.GetIntExtra(EditIdNumberActivity.SelectedDocumentTypeExtra, 0);
            }
            return new EditIdNumberParameter(idNumber, isMandatory.GetValueOrDefault(), doesNeedVerification.GetValueOrDefault(), documentType);
        }
    }
}
