/*
 * Rebuilds a QrCodeTransactionResultParameter from intent extras: card identifiers, encoded QR
 * data, amounts, a retry counter and a nested MerchantEmvTransactionResult. The keys are constants
 * on QrCodeTransactionResultParameter and CardParameterBase, shared with
 * QrCodeTransactionResultParameterWriter, so both sides use the same names.
 */
using Android.Content;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Droid.Base;
using DradaDor.Models.Enums.Payment;
using DradaDor.Models.Payment.MerchantEmvQrCode;

namespace DradaDor.Droid.Core.Parameters
{
	public class QrCodeTransactionResultParameterReader : ViewModelParameterReaderBase
	{
		public QrCodeTransactionResultParameterReader(Intent intent) : base(intent)
		{
		}

		protected override object ReadInternal(Intent intent)
		{
			if (intent is null)
			{
				return null;
			}
			// Missing numeric extras default to 0, so an absent status becomes the enum value 0.
			var status = intent.GetIntExtra(QrCodeTransactionResultParameter.TransactionResultReferenceKey, 0);
			var statusMessage = intent.GetStringExtra(QrCodeTransactionResultParameter.TransactionResultStatusMessage);
			var responseCode = intent.GetStringExtra(QrCodeTransactionResultParameter.TransactionResultCodeKey);
			var qrCodeEncodedData = intent.GetStringExtra(QrCodeTransactionResultParameter.QrCodeEncodedDataKey);
			var productRef = intent.GetStringExtra(CardParameterBase.ProductReferenceKey);
			var cardRef = intent.GetStringExtra(CardParameterBase.CardReferenceKey);
			var cardClass = intent.GetStringExtra(CardParameterBase.CardClassKey);
			// The writer stores amounts as doubles, and they are converted back to decimal here;
			// for example, 12.5 comes back as 12.5m.
			var amount = (decimal) intent.GetDoubleExtra(QrCodeTransactionResultParameter.TransactionAmountKey, 0);
			var tip = (decimal) intent.GetDoubleExtra(QrCodeTransactionResultParameter.TransactionTipKey, 0);
			// retryCounter goes to the outer parameter, while the permitted-retries value fills
			// NumberOfRetries on the nested result.
			var retryCounter = intent.GetIntExtra(QrCodeTransactionResultParameter.RetryCounterKey, 0);
			var retriesPermitted = intent.GetIntExtra(QrCodeTransactionResultParameter.TransactionRetriesPermittedKey, 0);

			return new QrCodeTransactionResultParameter(productRef, cardRef, cardClass, new MerchantEmvTransactionResult
			{
				Status = (MerchantEmvTransactionResultType) status,
				Message = statusMessage,
				ResponseCode = responseCode,
				NumberOfRetries = retriesPermitted
			}, qrCodeEncodedData, amount, tip, retryCounter);
		}
	}
}
