/*
 * Carries the outcome of a merchant EMV QR transaction with the card values, encoded QR data,
 * amount and tip. One constructor takes a ready result object, the other builds it from a raw
 * status number, message and response code. Neither passes a brand to the base, so CardBrand is
 * always null here.
 */
using DradaDor.Models.Payment.MerchantEmvQrCode;

namespace DradaDor.Core.Modules.Parameters
{
    public class QrCodeTransactionResultParameter : CardParameterBase
    {
        /// <summary>
        /// Each value equals its property name; only TransactionResultStatusMessage lacks the Key
        /// suffix.
        /// </summary>
        public static string TransactionResultReferenceKey => "TransactionResultReferenceKey";
        public static string TransactionResultStatusMessage => "TransactionResultStatusMessage";
        public static string TransactionResultCodeKey => "TransactionResultCodeKey";
        public static string TransactionRetriesPermittedKey => "TransactionRetriesPermittedKey";
        public static string QrCodeEncodedDataKey => "QrCodeEncodedDataKey";
        public static string TransactionAmountKey => "TransactionAmountKey";
        public static string TransactionTipKey => "TransactionTipKey";
        public static string RetryCounterKey => "RetryCounterKey";

        public MerchantEmvTransactionResult MerchantEmvTransactionResult { get; }
        public string QrCodeEncodedData { get; }
        public decimal TransactionAmount { get; }
        public decimal TransactionTip { get; }
        public int RetryCounter { get; }

        /// <summary>
        /// Amount, tip and retry counter default to zero when omitted.
        /// </summary>
        public QrCodeTransactionResultParameter(string productReference, string cardRef, string cardClass,
            MerchantEmvTransactionResult merchantEmvTransactionResult,
            string qrCodeEncodedData,
            decimal transactionAmount = 0,
            decimal transactionTip = 0,
            int retryCounter = 0)
            : base(productReference, cardRef, cardClass)
        {
            MerchantEmvTransactionResult = merchantEmvTransactionResult;
            QrCodeEncodedData = qrCodeEncodedData;
            TransactionAmount = transactionAmount;
            TransactionTip = transactionTip;
            RetryCounter = retryCounter;
        }

        /// <summary>
        /// Builds the result from raw values; the retry counter is not a parameter here, so it
        /// stays at 0.
        /// </summary>
        public QrCodeTransactionResultParameter(string productReference, string cardRef, string cardClass,
            int status, string message, string responseCode,
            string qrCodeEncodedData,
            decimal transactionAmount = 0,
            decimal transactionTip = 0)
            : base(productReference, cardRef, cardClass)
        {
            QrCodeEncodedData = qrCodeEncodedData;
            TransactionAmount = transactionAmount;
            TransactionTip = transactionTip;
            // Casting the int to the enum keeps any value, including numbers with no named member.
            MerchantEmvTransactionResult = new MerchantEmvTransactionResult
            {
                Message = message,
                Status = (Models.Enums.Payment.MerchantEmvTransactionResultType) status,
                ResponseCode = responseCode
            };
        }
    }
}
