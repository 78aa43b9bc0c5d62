namespace DradaDor.Base.ViewModels
{
    public interface IListViewModelWithRetry : IListViewModelBase, IViewModelWithRetry
    {
    }
}
