using DradaDor.Base.Sca;
using DradaDor.Base.Utilities;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Base.ViewModels.ComponentViewModels
{
    /// <summary>
    /// A component whose data has the type T.
    /// </summary>
    public abstract class ComponentViewModelBase<T> : ComponentViewModelBase
    {
        protected ComponentViewModelBase(ITaskManagerFactory taskManagerFactory, IScaManager scaManager) : base(taskManagerFactory, scaManager)
        {
        }

        protected new T Data => GetDataOrDefault(default);

        public virtual Task SetDataAsync(T data, CancellationToken cancellationToken)
        {
            return base.SetDataAsync(data, cancellationToken);
        }

        /// <summary>
        /// The default value stands in while no data of type T has been set.
        /// </summary>
        protected T GetDataOrDefault(T defaultValue)
        {
            return base.Data is T data ? data : defaultValue;
        }
    }
}
