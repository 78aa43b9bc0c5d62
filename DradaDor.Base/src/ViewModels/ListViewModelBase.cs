/*
 * Adds a refresh command to a view model. The command first consults DefaultCanExecuteAsync, then
 * runs the parameterless RefreshAsync. That method hands the token-taking overload to the task
 * manager's timeout wrapper, which supplies the cancellation token passed on to the overridable
 * RefreshDataAsync. A separate refresh counter, kept apart from the busy counter, drives
 * IsRefreshing and command re-evaluation. Subclasses supply CellsCount, which
 * IsCellViewModelsListNullOrEmpty treats the same for null and zero.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Behaviors;
using DradaDor.Base.Commands;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Sca;
using DradaDor.Base.Utilities;

namespace DradaDor.Base.ViewModels
{
    public abstract class ListViewModelBase : ViewModelBase, IListViewModelBase
    {
        private int _refreshCounter;

        public bool IsRefreshing => _refreshCounter != 0;

        protected bool IsCellViewModelsListNullOrEmpty =>
            CellsCount is null || CellsCount == 0;

        protected abstract int? CellsCount { get; }

        public IAsyncCommand RefreshAsyncCommand { get; }

        protected ListViewModelBase(ITaskManagerFactory taskManagerFactory, ICacheUpdateService cacheUpdateService, IScaManager scaManager)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            RefreshAsyncCommand = Command.Async(RefreshAsync, DefaultCanExecuteAsync);
        }

        protected virtual Task RefreshDataAsync(CancellationToken cancellationToken)
        {
            return Task.CompletedTask;
        }

        private Task RefreshAsync()
        {
            return TaskManager.ExecuteWithTimeout(RefreshAsync);
        }

        private async Task RefreshAsync(CancellationToken cancellationToken)
        {
            // A refresh requested while the view model is busy is dropped, not queued.
            if (IsBusy)
            {
                return;
            }

            try
            {
                IncrementRefreshCounter();
                await RefreshDataAsync(cancellationToken);

                if (this is IUseCache cache)
                {
                    // Reached only when RefreshDataAsync completes without throwing; the finally
                    // block still lowers the counter on failure or timeout.
                    cache.LastCacheAccessTime = DateTime.UtcNow;
                }
            }
            finally
            {
                DecrementRefreshCounter();
            }
        }

        private void IncrementRefreshCounter()
        {
            Interlocked.Increment(ref _refreshCounter);
            RaisePropertyChanged(nameof(IsRefreshing));
            RaiseCanExecuteChanged();
        }

        private void DecrementRefreshCounter()
        {
            Interlocked.Decrement(ref _refreshCounter);
            RaisePropertyChanged(nameof(IsRefreshing));
            RaiseCanExecuteChanged();
        }
    }
}
