/*
 * Component that exposes a fixed localized banner message and a boolean from its data that decides
 * whether the banner shows; with no data set, the banner stays hidden.
 */
using DradaDor.Base.Sca;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels.ComponentViewModels;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Modules.Discover.MessageBanner
{
    public class MessageBannerComponentViewModel : ComponentViewModelBase<bool>, IMessageBannerComponentViewModel
    {
        /// <summary>
        /// Carriage returns become line feeds, so a "\r\n" pair turns into two line feeds.
        /// </summary>
        public readonly string Message = Localization.Strings.Affiliates_Map_No_Restriction_Card_Banner.Replace("\r", "\n");

        public override Enum ComponentType => DiscoverComponentType.MessageBanner;

        public bool ShouldDisplayMessage => GetDataOrDefault(false);

        public MessageBannerComponentViewModel(ITaskManagerFactory taskManagerFactory, IScaManager scaManager) : base(taskManagerFactory, scaManager)
        {
        }

        public override async Task SetDataAsync(bool shouldDisplayMessage, CancellationToken cancellationToken)
        {
            await base.SetDataAsync(shouldDisplayMessage, cancellationToken);
            // The notification is raised after the base stores the value, so bindings re-read
            // ShouldDisplayMessage from the new data.
            RaisePropertyChanged("ShouldDisplayMessage");
        }
    }
}
