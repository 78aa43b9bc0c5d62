using DradaDor.Base.Commands;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Services.StrongCustomerAuthentication;

namespace DradaDor.Core.Modules.Payment
{
    /// <summary>
    /// One row in the pending request list. It carries preformatted text and the command that opens
    /// this transaction's details.
    /// </summary>
    public class PendingRequestListDetailsCellViewModel : CellViewModelBase
    {
        /// <summary>
        /// Transaction: contains the data of the pending online payment.
        /// </summary>
        public AuthenticationTransactionBase Transaction { get; private set; }

        /// <summary>
        /// Merchant name: Name of the merchant.
        /// </summary>
        public string MerchantName { get; private set; }

        /// <summary>
        /// Transaction date: Transaction date of the online payment.
        /// </summary>
        public string TransactionDate { get; private set; }

        /// <summary>
        /// Transaction validity: Date of validity of the pending online payment.
        /// </summary>
        public string TransactionValidity { get; private set; }

        /// <summary>
        /// Amount: Transaction amount.
        /// </summary>
        public string Amount { get; private set; }

        /// <summary>
        /// Currency: Transaction currency.
        /// </summary>
        public string Currency { get; private set; }

        /// <summary>
        /// Minus sign: '-' if the ammount is debit. '' if the amount is credit
        /// </summary>
        public string MinusSign { get; private set; }

        /// <summary>
        /// True if the transaction is of type online payment. False if it's a sensitive operation or authentication request.
        /// </summary>
        public bool IsOnlinePayment { get; private set; }

        /// <summary>
        /// DetailsCellClickAsyncCommand: Command that allows the navigation to the details of the pending online payment.
        /// </summary>
        public IAsyncCommand<AuthenticationTransactionBase>? DetailsCellClickAsyncCommand { get; private set; }

        /// <summary>
        /// All display strings arrive already formatted; the cell does no formatting or validation
        /// itself.
        /// </summary>
        public PendingRequestListDetailsCellViewModel(AuthenticationTransactionBase transaction, 
            string merchantName, 
            string transactionDate, 
            string transactionValidity, 
            string minusSign, 
            string amount, 
            string currency, 
            bool isOnlinePayment, 
            IAsyncCommand<AuthenticationTransactionBase>? detailsCellClickAsyncCommand)
        {
            this.Transaction = transaction;
            this.MerchantName = merchantName;
            this.TransactionDate = transactionDate;
            this.TransactionValidity = transactionValidity;
            this.MinusSign = minusSign;
            this.Amount = amount;
            this.Currency = currency;
            this.IsOnlinePayment = isOnlinePayment;
            // May be null, in which case tapping the cell does nothing.
            this.DetailsCellClickAsyncCommand = detailsCellClickAsyncCommand;
        }

        #region Cleanup

        /// <summary>
        /// Resets every field so a recycled or released cell keeps no reference to the transaction
        /// or command. The transaction is cleared last, after the fields derived from it.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();
            
            this.MerchantName = null;
            this.TransactionDate = null;
            this.TransactionValidity = null;
            this.MinusSign = null;
            this.Amount = null;
            this.Currency = null;
            // Reset to false so a cleared cell reads as not an online payment.
            this.IsOnlinePayment = false;
            this.DetailsCellClickAsyncCommand = null;

            this.Transaction = null;
        }

        #endregion
    }
}
