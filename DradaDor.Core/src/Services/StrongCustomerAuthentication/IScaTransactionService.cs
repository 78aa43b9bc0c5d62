/*
 * Pairs asynchronous getters with synchronous setters for two authentication transactions: a
 * general one and one for payment.
 */
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Services.StrongCustomerAuthentication
{
    public interface IScaTransactionService
    {
        Task<AuthenticationTransactionBase> GetTransactionAsync(CancellationToken cancellationToken);

        void UpdateTransaction(AuthenticationTransactionBase transaction);

        Task<AuthenticationTransactionBase> GetTransactionForPaymentAsync(CancellationToken cancellationToken);

        void SetTransactionForPayment(AuthenticationTransactionBase transaction);
    }
}
