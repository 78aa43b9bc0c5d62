/*
 * Adds an error handler, reload, redirection to SCA authentication, exception muting and task
 * cancellation to the life-cycle view model contract.
 */
using DradaDor.Base.ErrorManagement;
using DradaDor.Base.ViewServices;
using System.Threading.Tasks;

namespace DradaDor.Base.ViewModels
{
    public interface IViewModelBase : ILifeCycleViewModelBase
    {
        IErrorHandler ErrorHandler { get; }

        Task RedirectToScaAuthenticationAsync();

        Task ReloadAsync();

        void MuteAllExceptions();

        void UnMuteAllExceptions();

        /// <summary>
        /// Returns void, so cancellation is requested, not awaited.
        /// </summary>
        void CancelAllTasks();
    }
}
