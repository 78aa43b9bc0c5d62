/*
 * Shows an error dialog asynchronously for a service exception raised while deleting an account.
 */
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Services.ErrorManagement.Exceptions;

namespace DradaDor.Core.Services.CustomErrorDialogs
{
    public interface IDeleteAccountErrorDialogService
    {
        Task ShowErrorDialogAsync(ServiceException serviceException, CancellationToken cancellationToken);
    }
}
