using DradaDor.Base.Sca;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels.CellViewModels;
using System.Collections.Generic;

namespace DradaDor.Base.ViewModels.ComponentViewModels
{
    /// <summary>
    /// A component shown as a list of cells; screens bind to CellViewModels.
    /// </summary>
    public abstract class ListComponentViewModelBase : ComponentViewModelBase
    {
        protected ListComponentViewModelBase(ITaskManagerFactory taskManagerFactory, IScaManager scaManager) : base(taskManagerFactory, scaManager)
        {
        }

        public IReadOnlyList<CellViewModels.CellViewModelBase> CellViewModels => GetCellViewModels();

        protected abstract IReadOnlyList<CellViewModels.CellViewModelBase> GetCellViewModels();
    }
}
