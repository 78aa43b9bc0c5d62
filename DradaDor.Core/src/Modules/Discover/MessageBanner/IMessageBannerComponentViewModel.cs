/*
 * A banner component whose only input is whether a message should be displayed.
 */
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.ViewModels.ComponentViewModels;

namespace DradaDor.Core.Modules.Discover.MessageBanner
{
    public interface IMessageBannerComponentViewModel : IComponentViewModel
    {
        Task SetDataAsync(bool shouldDisplayMessage, CancellationToken cancellationToken);
    }
}
