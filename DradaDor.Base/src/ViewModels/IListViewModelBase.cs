/*
 * Adds a refreshing flag and an async refresh command to IViewModelBase.
 */
using DradaDor.Base.Commands;

namespace DradaDor.Base.ViewModels
{
    public interface IListViewModelBase : IViewModelBase
    {
        bool IsRefreshing { get; }

        IAsyncCommand RefreshAsyncCommand { get; }
    }
}
