using DradaDor.Base.Commands;
using DradaDor.Base.ErrorManagement;
using DradaDor.Base.Essentials;
using DradaDor.Base.ViewModels.CellViewModels;
using DradaDor.Localization;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Modules.Discover.AffiliatePreview
{
    /// <summary>
    /// The affiliate's website; the data is its link, shown as is and opened in the external browser
    /// when tapped.
    /// </summary>
    public class SocialLinksCellViewModel : CellViewModelBase<string>
    {
        private IBrowserService _browserService;

        public override Enum CellType => AffiliatePreviewCellType.SocialLinksCell;

        public string WebsiteLabel { get; private set; }

        public IAsyncCommand OpenWebsiteLinkAsyncCommand { get; }

        public SocialLinksCellViewModel(IBrowserService browserService, IErrorHandler errorHandler)
        {
            _browserService = browserService;
            ErrorHandler = errorHandler;
            Text = Strings.Affiliates_Detail_Website_Block_Title;

            OpenWebsiteLinkAsyncCommand = Command.Async(ExecuteOpenWebsiteLinkAsync, errorHandler: errorHandler);
        }

        public override Task SetDataAsync(string data, CancellationToken cancellationToken)
        {
            WebsiteLabel = data ?? string.Empty;

            return base.SetDataAsync(data, cancellationToken);
        }

        private Task ExecuteOpenWebsiteLinkAsync()
        {
            var website = GetDataOrValue(null);

            // A cleaned-up cell has no browser service and no link, so a late tap does nothing.
            if (_browserService is null || string.IsNullOrWhiteSpace(website))
            {
                return Task.CompletedTask;
            }

            return _browserService.OpenExternallyAsync(website, CancellationToken.None);
        }

        public override void Cleanup()
        {
            base.Cleanup();

            _browserService = null;
            WebsiteLabel = string.Empty;
        }
    }
}
