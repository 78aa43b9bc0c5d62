/*
 * Rebuilds a QrCardParameter from intent extras. The card identity strings sit under
 * CardParameterBase keys and the QR payment details under QrCardParameter keys, the same keys
 * QrCardParameterWriter writes.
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
    public class QrCardParameterReader : ViewModelParameterReaderBase
    {
        public QrCardParameterReader(Intent intent) : base(intent)
        {
        }

        protected override object ReadInternal(Intent intent)
        {
            // A null intent returns null rather than a parameter filled with defaults.
            if (intent is null)
            {
                return null;
            }

            var productReference = intent.GetStringExtra(CardParameterBase.ProductReferenceKey);
            var cardReference = intent.GetStringExtra(CardParameterBase.CardReferenceKey);
            var cardClass = intent.GetStringExtra(CardParameterBase.CardClassKey);
            var cardBrand = intent.GetStringExtra(CardParameterBase.CardBrandKey);
            var qrEncodedData = intent.GetStringExtra(QrCardParameter.QrCodeDataKey);
            // Amounts are stored as doubles and converted back to decimal here, and a missing
            // amount reads as 0. For example, a written 12.50m is stored as 12.5d and returns as
            // 12.5m.
            var transactionAmount = (decimal)intent.GetDoubleExtra(QrCardParameter.TransactionAmountKey, 0d);
            var transactionTip = (decimal)intent.GetDoubleExtra(QrCardParameter.TransactionTipKey, 0d);
            // A missing retry counter reads as 0.
            var retryCounter = intent.GetIntExtra(QrCardParameter.RetryCounterKey, 0);

            return new QrCardParameter(productReference, cardReference, cardClass, cardBrand, qrEncodedData, transactionAmount, transactionTip, retryCounter);
        }
    }
}
