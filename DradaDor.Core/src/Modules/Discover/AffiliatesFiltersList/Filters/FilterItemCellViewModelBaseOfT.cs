/*
 * Narrows the untyped filter cell view model to one data type T, so subclasses read Data as T and
 * can only pass a T to SetDataAsync.
 */
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Modules.Discover.AffiliatesFiltersList.Filters;

public abstract class FilterItemCellViewModelBase<T> : FilterItemCellViewModelBase where T : FilterItemCellData
{
    #region Properties
    /// <summary>
    /// Casts whatever the base holds, so a non-T value throws InvalidCastException, while null
    /// stays null.
    /// </summary>
    public new T Data { get => (T)base.Data; }
    #endregion

    #region Constructors
    protected FilterItemCellViewModelBase(DradaDor.Base.Services.Monitoring.IEventTracker eventTracker, DradaDor.Base.ErrorManagement.IErrorHandler errorHandler) : base(eventTracker, errorHandler)
    {
    }
    #endregion

    #region Methods
    public virtual Task SetDataAsync(T data, CancellationToken cancellationToken)
    {
       // Overrides should call this so the base still stores the data.
       return base.SetDataAsync(data, cancellationToken);
    }
    #endregion
}
