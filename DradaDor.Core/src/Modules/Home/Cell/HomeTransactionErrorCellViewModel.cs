/*
 * Error cell for the last-transaction section. SetDataAsync turns the ServiceErrorKind into text
 * with ToMessage, then passes the value on to the base.
 */
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Core.Helpers;
using DradaDor.Localization;
using DradaDor.Models;
using DradaDor.Base.ViewModels.CellViewModels;
using DradaDor.Core.Modules.Home.Cell;

namespace DradaDor.Core.Modules.Home.Cell
{
    public class HomeTransactionErrorCellViewModel : CellViewModelBase<ServiceErrorKind>
    {
        public override System.Enum CellType => HomeCellType.ErrorTransaction;

        public string LastTransactionTitle => Strings.Home_Last_Transaction_Cell_Title;
        public string ErrorMessage { get; private set; }

        public override Task SetDataAsync(ServiceErrorKind data, CancellationToken cancellationToken)
        {
            // The message is assigned before the base call, so it is already set when that call
            // runs.
            ErrorMessage = data.ToMessage();
            return base.SetDataAsync(data, cancellationToken);
        }
    }
}
