/*
 * The search results component, filled asynchronously from AffiliatesComponentData; it declares no
 * events or other members.
 */
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.ViewModels.ComponentViewModels;

namespace DradaDor.Core.Modules.Discover.AffiliatesSearch.Affiliates
{
    public interface IAffiliatesComponentViewModel : IComponentViewModel
    {
        Task SetDataAsync(AffiliatesComponentData data, CancellationToken cancellationToken);
    }
}
