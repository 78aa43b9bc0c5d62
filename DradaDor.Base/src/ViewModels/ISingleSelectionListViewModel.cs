namespace DradaDor.Base.ViewModels
{
    public interface ISingleSelectionListViewModel<T> : IViewModelBase
        where T : class, ISimpleSelectableCellViewModel
    {
    }
}
