namespace DradaDor.Base.ViewModels
{
    /// <inheritdoc />
    /// <summary>
    ///     The base class for cells in a list.
    /// </summary>
    public abstract class CellViewModelBase : ObservableObject, ICellViewModel
    {
        /// <summary>
        /// Does nothing here; overrides call base first.
        /// </summary>
        public virtual void Cleanup()
        {
        }
    }
}
