/*
 * Extends the refreshable list view model with a retry command and an observable ServiceErrorKind;
 * subclasses implement RetryAsync, which the command runs only when DefaultCanExecuteAsync allows
 * it.
 */
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Sca;
using DradaDor.Base.Utilities;

namespace DradaDor.Base.ViewModels
{
    public abstract class ListViewModelWithRetryBase : ListViewModelBase, IListViewModelWithRetry
    {
        private ServiceErrorKind _serviceErrorKind;

        public IAsyncCommand RetryAsyncCommand { get; }

        public ServiceErrorKind ServiceErrorKind
        {
            get => _serviceErrorKind;
            protected set => Set(ref _serviceErrorKind, value);
        }

        protected ListViewModelWithRetryBase(ITaskManagerFactory taskManagerFactory, ICacheUpdateService cacheUpdateService, IScaManager scaManager)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            RetryAsyncCommand = Command.Async(RetryAsync, DefaultCanExecuteAsync);
        }

        protected abstract Task RetryAsync();

        public override void Cleanup()
        {
            base.Cleanup();
            // Writing the field directly instead of the property resets the value to None without
            // raising a property change.
            _serviceErrorKind = ServiceErrorKind.None;
        }
    }
}
