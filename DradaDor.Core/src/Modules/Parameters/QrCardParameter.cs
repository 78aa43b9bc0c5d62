/*
 * Adds the encoded QR data, amount, tip and a retry counter to the base card values; only the
 * counter can change after construction. Amount, tip and counter default to zero.
 */
namespace DradaDor.Core.Modules.Parameters
{
    public class QrCardParameter : CardParameterBase
    {
        public static string QrCodeDataKey => "QrCodeDataKey";
        public static string TransactionAmountKey => "TransactionAmountKey";
        public static string TransactionTipKey => "TransactionTipKey";
        public static string RetryCounterKey => "RetryCounterKey";

        public string QrCodeEncodedData { get; }
        public decimal TransactionAmount { get; }
        public decimal TransactionTip { get; }
        public int RetryCounter { get; set; }

        /// <summary>
        /// Class and brand, optional in the base, are required arguments here, though nothing
        /// rejects null.
        /// </summary>
        public QrCardParameter(
            string productReference,
            string cardRef,
            string cardClass,
            string cardBrand,
            string qrCodeEncodedData,
            decimal transactionAmount = 0,
            decimal transactionTip = 0,
            int retryCounter = 0)
            : base(productReference, cardRef, cardClass, cardBrand)
        {
            QrCodeEncodedData = qrCodeEncodedData;
            TransactionAmount = transactionAmount;
            TransactionTip = transactionTip;
            RetryCounter = retryCounter;
        }
    }
}
