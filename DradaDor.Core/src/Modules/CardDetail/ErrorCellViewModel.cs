/*
 * Cell for a failed transaction list: a fixed localized title, and a message derived once in the
 * constructor from the service error kind through ToMessage, with that kind also kept on the cell.
 */
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Helpers;
using DradaDor.Localization;

namespace DradaDor.Core.Modules.CardDetail
{
    public class ErrorCellViewModel : CellViewModelBase
    {
        public string Title => Strings.CardInformations_TransactionsList_Transactions_Title;

        public string Message { get; }

        public ServiceErrorKind ServiceErrorKind { get; }

        public ErrorCellViewModel(ServiceErrorKind serviceErrorKind)
        {
            ServiceErrorKind = serviceErrorKind;
            Message = serviceErrorKind.ToMessage();
        }
    }
}
