/*
 * A test double for an authentication transaction whose type and optional transaction details are
 * fixed by the constructor, so fake flows can build transactions without a real backend.
 */
using DradaDor.Core.Services.StrongCustomerAuthentication.Enums;

namespace DradaDor.Core.Services.StrongCustomerAuthentication.Fake
{
    public class FakeAuthenticationTransaction : AuthenticationTransactionBase
    {
        public override AuthenticationTransactionType TransactionType { get; }

        public FakeAuthenticationTransaction(AuthenticationTransactionType transactionType, TransactionInfo transactionInfo = null)
        {
            TransactionType = transactionType;
            TransactionInfo = transactionInfo;
        }

        /// <summary>
        /// Always reports the transaction as live, even when its details carry a past
        /// RequestExpiryDate.
        /// </summary>
        public override bool IsExpired()
        {
            return false;
        }
    }
}
