/*
 * Supplies a GetBalanceDetailsAppService set up for one product, card and update mode, returned in
 * an already completed task without being run.
 */
using DradaDor.Base.AppService;
using DradaDor.Models;
using DradaDor.Models.Enums;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.AppServices.Balance
{
    public class BalanceDetailsAppServiceFactory : AppServiceFactoryBase, IBalanceDetailsAppServiceFactory
    {
        public Task<IAppServiceBase<IReadOnlyCollection<BalanceDetail>>> GetBalanceDetailsAsync(string productRef, string cardRef, UpdateMode updateMode, CancellationToken cancellationToken)
        {
            // The key joins all three arguments with no separator: productRef "P" and cardRef "C"
            // give "BalanceDetailsPC" followed by the updateMode member name.
            var getBalanceDetailsAppService = Get<GetBalanceDetailsAppService, IReadOnlyCollection<BalanceDetail>>($"BalanceDetails{productRef}{cardRef}{updateMode}");

            // The properties are set on the instance that Get returned, and RunAsync in
            // GetBalanceDetailsAppService reads them.
            getBalanceDetailsAppService.ProductRef = productRef;
            getBalanceDetailsAppService.CardRef = cardRef;           
            getBalanceDetailsAppService.UpdateMode = updateMode;

            return Task.FromResult<IAppServiceBase<IReadOnlyCollection<BalanceDetail>>>(getBalanceDetailsAppService);
        }
    }
}
