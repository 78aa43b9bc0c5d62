using System;
using DradaDor.Core.Services.StrongCustomerAuthentication.Enums;

namespace DradaDor.Core.Services.StrongCustomerAuthentication
{
    /// <summary>
    /// Payment details decoded for display during authentication.
    /// </summary>
    public class TransactionInfo
    {
        /// <summary>
        /// Type of transaction. 
        /// </summary>
        public ScaTransactionCategory TransactionCategory { get; set; }

        /// <summary>
        /// Write-only from outside; the stored value is not read by any member of this class.
        /// </summary>
        private ScaSensitiveOperationType _sensitiveOperationType;

        /// <summary>
        /// Type of operation. 
        /// </summary>
        public ScaSensitiveOperationType SensitiveOperationType { set => _sensitiveOperationType = value; }

        /// <summary>
        /// Merchant where transaction is initiated.
        /// </summary>
        public string MerchantName { get; set; }

        /// <summary>
        /// Amount of the transaction as text.
        /// </summary>
        public string Amount { get; set; }

        /// <summary>
        /// Transaction's currency with the appropiate string. EUR will be shown as €
        /// </summary>
        public string Currency { get; set; }

        /// <summary>
        /// The moment when the user initiates an action that requires SCA authentication. 
        /// For example when the user pays with the app, this date represents the moment when the user clicks pay.
        /// E.g.: "12/10/2014 15:47"
        /// </summary>
        public DateTime RequestDate { get; set; }

        /// <summary>
        /// Moment when the transaction expires.
        /// E.g.: "12/10/2014 20:47"
        /// </summary>
        public DateTime RequestExpiryDate { get; set; }

        /// <summary>
        /// Write-only like the operation type; the masked card number cannot be read back through
        /// this class.
        /// </summary>
        private string _maskedPAN;

        /// <summary>
        /// Related SmartCard tha will be used to complete the transaction
        /// Example: 0000 00** **** 0000
        /// </summary>
        public string MaskedPAN { set => _maskedPAN = value; }

        public string Source { get; set; }
    }
}
