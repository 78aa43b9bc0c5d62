/*
 * Copies a QrCardParameter's card references, QR data, amounts and retry counter into intent
 * extras for QrCardParameterReader.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Droid.Base;

namespace DradaDor.Droid.Core.Parameters
{
    public class QrCardParameterWriter : ViewModelParameterWriterBase
    {
        public QrCardParameterWriter(Intent intent) : base(intent)
        {
        }

        protected override void WriteInternal(Intent intent, object parameter)
        {
            // Nothing is written for a null intent or for a parameter of another type.
            if (intent != null)
            {
                if (parameter is QrCardParameter param)
                {
                    intent.PutExtra(CardParameterBase.ProductReferenceKey, param.ProductReference);
                    intent.PutExtra(CardParameterBase.CardReferenceKey, param.CardReference);
                    intent.PutExtra(CardParameterBase.CardClassKey, param.CardClass);
                    intent.PutExtra(CardParameterBase.CardBrandKey, param.CardBrand);
                    intent.PutExtra(QrCardParameter.QrCodeDataKey, param.QrCodeEncodedData);
                    // Android extras have no decimal type, so amounts are stored as doubles. The
                    // conversion rounds to the nearest double, so a decimal with more significant
                    // digits than a double holds comes back rounded.
                    intent.PutExtra(QrCardParameter.TransactionAmountKey, (double)param.TransactionAmount);
                    intent.PutExtra(QrCardParameter.TransactionTipKey, (double)param.TransactionTip);
                    intent.PutExtra(QrCardParameter.RetryCounterKey, param.RetryCounter);
                }
            }
        }
    }
}
