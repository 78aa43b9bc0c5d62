/*
 * Flattens a BiometricsParameter into six intent extras for BiometricsParameterReader, using the
 * same key strings.
 */
using Android.Content;
using DradaDor.Core.Modules.SCA;
using DradaDor.Droid.Base;

namespace DradaDor.Droid.Core.Parameters
{
    public class BiometricsParameterWriter : ViewModelParameterWriterBase
    {
        public BiometricsParameterWriter(Intent intent)
            : base(intent)
        {
        }

        protected override void WriteInternal(Intent intent, object parameter)
        {
            // A null intent or parameter, or a parameter of another type, writes nothing.
            if (intent == null || parameter == null)
            {
                return;
            }
            
            if (parameter is BiometricsParameter biometricsParameter)
            {
                // Both nullable flags are stored through GetValueOrDefault, so null becomes false
                // and the reader cannot tell null from false.
                intent.PutExtra("AreBiometricsInvalidated", biometricsParameter.AreBiometricsInvalidated.GetValueOrDefault());
                intent.PutExtra("IsRegistrationExtra", biometricsParameter.IsRegistration.GetValueOrDefault());
                intent.PutExtra("SourcePageExtra", biometricsParameter.SourcePage);
                // Stored as the enum's int value, which the reader casts back.
                intent.PutExtra("TransactionTypeExtra", (int)biometricsParameter.TransactionType);
                intent.PutExtra("Pin", biometricsParameter.Pin);
                intent.PutExtra("DescriptionForAllSet", biometricsParameter.DescriptionForAllSet);
            }
        }
    }
}
