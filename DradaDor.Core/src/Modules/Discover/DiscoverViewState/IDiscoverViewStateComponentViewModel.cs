/*
 * A component for the discover page's view state: it takes a DiscoverViewStateType through
 * SetDataAsync and exposes the current one as DiscoverViewState.
 */
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.ViewModels.ComponentViewModels;
using DradaDor.Models.Enums.Affiliates;

namespace DradaDor.Core.Modules.Discover.DiscoverViewState
{
    public interface IDiscoverViewStateComponentViewModel : IComponentViewModel
    {
        DiscoverViewStateType DiscoverViewState { get; }

        Task SetDataAsync(DiscoverViewStateType discoverViewState, CancellationToken cancellationToken);
    }
}
