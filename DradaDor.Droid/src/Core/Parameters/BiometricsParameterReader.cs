/*
 * Rebuilds a BiometricsParameter from six intent extras written by BiometricsParameterWriter; the
 * key strings here and in the writer must stay identical.
 */
using Android.Content;
using DradaDor.Core.Modules.SCA;
using DradaDor.Core.Services.StrongCustomerAuthentication.Enums;
using DradaDor.Droid.Base;

namespace DradaDor.Droid.Core.Parameters
{
    public class BiometricsParameterReader : ViewModelParameterReaderBase
    {
        public BiometricsParameterReader(Intent intent)
            : base(intent)
        {
        }

        protected override object ReadInternal(Intent intent)
        {
            // A null intent gives a null parameter, not one filled with defaults.
            if (intent == null)
            {
                return null;
            }

            var isRegistration = intent.GetBooleanExtra("IsRegistrationExtra", false);
            var sourcePage = intent.GetStringExtra("SourcePageExtra");
            // The enum travels as its int value; a missing extra reads as 0 and is cast without a
            // range check.
            var transactionType = (AuthenticationTransactionType)intent.GetIntExtra("TransactionTypeExtra", 0);
            var pin = intent.GetStringExtra("Pin");
            var descriptionForAllSet = intent.GetStringExtra("DescriptionForAllSet");
            // Missing booleans read as false, which matches how the writer flattens null flags.
            var areBiometricsInvalidated = intent.GetBooleanExtra("AreBiometricsInvalidated", false);

            return new BiometricsParameter(isRegistration, sourcePage, transactionType, pin, descriptionForAllSet, areBiometricsInvalidated);
        }
    }
}
