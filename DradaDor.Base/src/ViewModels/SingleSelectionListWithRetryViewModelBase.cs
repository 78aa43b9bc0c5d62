/*
 * Adds an observable service-error kind and a retry command on top of the single-selection list
 * base, whose items must be selectable cell view models. Subclasses supply RetryAsync. The
 * constructor wraps it once in a command gated by DefaultCanExecuteAsync. Cleanup runs the base
 * cleanup first and then resets the error kind to None.
 */
using DradaDor.Base.Commands;
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Utilities;
using System.Threading.Tasks;

namespace DradaDor.Base.ViewModels
{
    public abstract class SingleSelectionListWithRetryViewModelBase<T> : SingleSelectionListViewModelBase<T>, IViewModelWithRetry, IViewModelWithServiceError
        where T : class, ISimpleSelectableCellViewModel
    {        
        private ServiceErrorKind _serviceErrorKind;

        public ServiceErrorKind ServiceErrorKind
        {
            get => _serviceErrorKind;
            protected set => Set(ref _serviceErrorKind, value);
        }

        public IAsyncCommand RetryAsyncCommand { get; }

        protected SingleSelectionListWithRetryViewModelBase(ITaskManagerFactory taskManagerFactory, ICacheUpdateService cacheUpdateService, IScaManager scaManager) : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            // Built once and exposed through a get-only property, so any binding to
            // RetryAsyncCommand keeps the same command instance.
            RetryAsyncCommand = Command.Async(RetryAsync, DefaultCanExecuteAsync);
        }

        public override void Cleanup()
        {
            base.Cleanup();

            // Writing the field directly skips Set, so no change notification is raised for this
            // reset.
            _serviceErrorKind = ServiceErrorKind.None;
        }

        protected abstract Task RetryAsync();
    }
}
