/*
 * Holds two independent in-memory slots, one for a general authentication transaction and one for
 * a payment transaction, each replaced by its setter and returned by its async getter. The getters
 * complete synchronously, ignore the cancellation token, and return null until the matching setter
 * has run.
 */
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Services.StrongCustomerAuthentication
{
    public class ScaTransactionService : IScaTransactionService
    {
        private AuthenticationTransactionBase _transaction;
        private AuthenticationTransactionBase _paymentTransaction;

        public void UpdateTransaction(AuthenticationTransactionBase transaction)
        {
            _transaction = transaction;
        }

        public Task<AuthenticationTransactionBase> GetTransactionForPaymentAsync(CancellationToken cancellationToken)
        {
            return Task.FromResult(_paymentTransaction);
        }

        public void SetTransactionForPayment(AuthenticationTransactionBase transaction)
        {
            _paymentTransaction = transaction;
        }

        public Task<AuthenticationTransactionBase> GetTransactionAsync(CancellationToken cancellationToken)
        {
            return Task.FromResult(_transaction);
        }
    }
}
