namespace CalmeZo
{
    /// <summary>
    /// <see cref="AuthenticationTransaction"/> is a CalmeZoModel <see cref="Transaction"/> object
    /// that describes an authenticate online transaction within the CalmeZo service.
    /// </summary>
    public class AuthenticationTransaction : PendingTransaction
    {
        /// <summary>
        /// Used to identify what type of operation <see cref="QRCodeData"/> represents.
        /// All Terminal Integration types represent Authentication.
        /// </summary>
        public override TransactionType TransactionType => TransactionType.Authentication;

        /// <summary>
        /// The base PendingTransaction takes the native authentication transaction. TransactionType
        /// is fixed to Authentication whatever the native object holds.
        /// </summary>
        public AuthenticationTransaction(Ralsalio.Privomex.Sdk.Data.AuthenticationTransaction transaction) : base(transaction) { }
    }
}
