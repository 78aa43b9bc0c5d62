/*
 * Declares the factory call that returns a balance-details app service, set up for a product, card
 * and update mode and wrapped in a task.
 */
using DradaDor.Base.AppService;
using DradaDor.Models;
using DradaDor.Models.Enums;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.AppServices.Balance
{
    public interface IBalanceDetailsAppServiceFactory
    {
        Task<IAppServiceBase<IReadOnlyCollection<BalanceDetail>>> GetBalanceDetailsAsync(string productRef, string cardRef, UpdateMode updateMode, CancellationToken cancellationToken);
    }
}
