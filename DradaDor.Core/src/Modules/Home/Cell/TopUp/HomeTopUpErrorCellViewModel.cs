/*
 * Error cell for the top-up section. SetDataAsync turns the ServiceErrorKind into text with
 * ToMessage before calling the base, and the cell reuses the top-up title.
 */
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.ViewModels.CellViewModels;
using DradaDor.Core.Helpers;
using DradaDor.Core.Modules.Home.Cell;
using DradaDor.Localization;

namespace DradaDor.Core.Modules.Home.Cell.TopUp
{
    public class HomeTopUpErrorCellViewModel : CellViewModelBase<ServiceErrorKind>
    {
        public override System.Enum CellType => HomeCellType.ErrorTopUp;
        public string TopUpTitle => Strings.Home_TopUp_Cell_Text;
        public string ErrorMessage { get; private set; }

        public override Task SetDataAsync(ServiceErrorKind data, CancellationToken cancellationToken)
        {
            // Assigned before the base call, so ErrorMessage is already set when that call runs.
            ErrorMessage = data.ToMessage();
            return base.SetDataAsync(data, cancellationToken);
        }
    }
}
