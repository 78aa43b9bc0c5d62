/*
 * A filter list component filled from FiltersComponentData; GetSelectionData reads back the
 * current selection as SelectionData.
 */
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.ViewModels.ComponentViewModels;

namespace DradaDor.Core.Modules.Discover.AffiliatesFiltersList.Filters
{
    public interface IFiltersComponentViewModel : IComponentViewModel
    {
        Task SetDataAsync(FiltersComponentData data, CancellationToken cancellationToken);

        SelectionData GetSelectionData();
    }
}
