/*
 * Hands out the transaction app services. Each method gets an instance from the base class Get
 * under a key string built from its inputs, assigns those inputs as properties, and returns the
 * instance in a task that is already complete. Two of the methods take no inputs and use fixed key
 * strings.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.AppService;
using DradaDor.Models;
using DradaDor.Models.Enums;

namespace DradaDor.Core.AppServices.Transactions
{
    public class TransactionsAppServiceFactory : AppServiceFactoryBase, ITransactionsAppServiceFactory
    {
        public Task<IAppServiceBase<IReadOnlyList<Transaction>>> GetTransactionsAsync(string cardReference, string productReference, string cardClass,  string accountReference,
            UpdateMode updateMode, int pageIndex, int pageSize, CancellationToken cancellationToken)
        {
            // Every input appears in the key, with no separators. Example: "C1", "P1", "X", "A1",
            // TouchBackEnd, page 0, size 20 give "TransactionsC1P1XA1TouchBackEnd020"; the enum is
            // written by its name.
            var hash = $"Transactions{cardReference}{productReference}{cardClass}{accountReference}{updateMode}{pageIndex}{pageSize}";
            
            var appService = Get<GetTransactionsAppService, IReadOnlyList<Transaction>>(hash);


            // Every key input is copied onto the instance after Get returns, so RunAsync receives
            // the same values the key was built from.
            appService.CardRef = cardReference;
            appService.ProductRef = productReference;
            appService.CardClass = cardClass;
            appService.AccountReference = accountReference;
            appService.UpdateMode = updateMode;
            appService.PageIndex = pageIndex;
            appService.PageSize = pageSize;

            return Task.FromResult<IAppServiceBase<IReadOnlyList<Transaction>>>(appService);
        }

        public Task<IAppServiceBase<TransactionsStatusType>> GetTransactionStatusTypeAsync(
            CancellationToken cancellationToken)
        {
            return Task.FromResult<IAppServiceBase<TransactionsStatusType>>(
                Get<GetTransactionStatusTypeAppService, TransactionsStatusType>($"TransactionStatus"));
        }

        public Task<IAppServiceBase<DateTime?>> GetLastUpdateAsync(string productRef, string cardRef, CancellationToken cancellationToken)
        {
            // The key string puts the card reference before the product reference, although the
            // parameters arrive product first. For example, productRef "P1" with cardRef "C1"
            // gives "TransactionsLastUpdateC1P1".
            var appService = Get<GetTransactionsLastUpdateAppService, DateTime?>($"TransactionsLastUpdate{cardRef}{productRef}");
            
            appService.CardRef = cardRef;
            appService.ProductRef = productRef;

            return Task.FromResult<IAppServiceBase<DateTime?>>(appService);
        }

        public Task<IAppServiceBase<bool>> GetTransactionsDeclinedReasonAvailableAsync(
            CancellationToken cancellationToken)
        {
            // No inputs, so the key string is fixed and the instance is returned without setting
            // anything on it.
            return Task.FromResult<IAppServiceBase<bool>>(
                Get<GetTransactionsDeclinedReasonAvailableAppService, bool>($"TransactionDeclinedReason"));
        }
    }
}
