/*
 * Flattens a QrCodeTransactionResultParameter into intent extras. It unpacks the nested
 * MerchantEmvTransactionResult into separate status, message, code and retries entries so that
 * QrCodeTransactionResultParameterReader can rebuild it. The keys are shared constants, so
 * renaming one affects both sides.
 */
using Android.Content;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Droid.Base;

namespace DradaDor.Droid.Core.Parameters
{
	public class QrCodeTransactionResultParameterWriter : ViewModelParameterWriterBase
	{
		public QrCodeTransactionResultParameterWriter(Intent intent) : base(intent)
		{
		}

		protected override void WriteInternal(Intent intent, object parameter)
		{
			// The type pattern also rejects null, and any other parameter leaves the intent
			// untouched.
			if (intent is null || !(parameter is QrCodeTransactionResultParameter qrCodeTransactionResultParameter))
			{
				return;
			}

			// The status enum is stored as its int value, which the reader casts back.
			// MerchantEmvTransactionResult is dereferenced here, so it must be set.
			intent.PutExtra(QrCodeTransactionResultParameter.TransactionResultReferenceKey, (int) qrCodeTransactionResultParameter.MerchantEmvTransactionResult.Status);
			intent.PutExtra(QrCodeTransactionResultParameter.TransactionResultStatusMessage, qrCodeTransactionResultParameter.MerchantEmvTransactionResult.Message);
			intent.PutExtra(QrCodeTransactionResultParameter.TransactionResultCodeKey, qrCodeTransactionResultParameter.MerchantEmvTransactionResult.ResponseCode);
			intent.PutExtra(QrCodeTransactionResultParameter.TransactionRetriesPermittedKey, qrCodeTransactionResultParameter.MerchantEmvTransactionResult.NumberOfRetries);
			intent.PutExtra(CardParameterBase.ProductReferenceKey, qrCodeTransactionResultParameter.ProductReference);
			intent.PutExtra(CardParameterBase.CardReferenceKey, qrCodeTransactionResultParameter.CardReference);
			intent.PutExtra(CardParameterBase.CardClassKey, qrCodeTransactionResultParameter.CardClass);
			intent.PutExtra(QrCodeTransactionResultParameter.QrCodeEncodedDataKey, qrCodeTransactionResultParameter.QrCodeEncodedData);
			// The decimal amounts are converted to double because the reader reads them with
			// GetDoubleExtra.
			intent.PutExtra(QrCodeTransactionResultParameter.TransactionAmountKey, (double) qrCodeTransactionResultParameter.TransactionAmount);
			intent.PutExtra(QrCodeTransactionResultParameter.TransactionTipKey, (double) qrCodeTransactionResultParameter.TransactionTip);
			intent.PutExtra(QrCodeTransactionResultParameter.RetryCounterKey, qrCodeTransactionResultParameter.RetryCounter);
		}
	}
}
