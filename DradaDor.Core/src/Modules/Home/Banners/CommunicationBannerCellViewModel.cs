/*
 * Holds the display state of a home-screen communication banner cell and opens its action link
 * outside the app. SetDataAsync copies a CommunicationItem's text, image and action fields into
 * bindable properties and derives the visibility flags from which strings are non-blank. The
 * command runs through the injected TaskManager, which supplies the cancellation token handed to
 * the browser service. Cleanup resets every field and flag, so one instance can be filled again
 * with another item.
 */
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.Essentials;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels.CellViewModels;
using DradaDor.Core.Modules.Home.Cell;
using DradaDor.Models.Banners;

namespace DradaDor.Core.Modules.Home.Banners
{
    public class CommunicationBannerCellViewModel : CellViewModelBase<CommunicationItem>
    {
        public override System.Enum CellType => HomeCellType.Communication;

        private readonly IBrowserService _browserService;
        private readonly TaskManager _taskManager;

        private string Reference { set; get; }
        public string Title { get; private set; }
        public string Description { get; private set; }
        public string ButtonText { get; private set; }
        public string ButtonActionUrl { get; private set; }
        public string ImageUrl { get; private set; }
        public bool ButtonIsVisible { get; private set; }
        public bool TitleIsVisible { get; private set; }
        public bool ContentIsVisible { get; private set; }

        public IAsyncCommand OpenCommunicationAsyncCommand { get; }

        public CommunicationBannerCellViewModel(IBrowserService browserService, TaskManager taskManager)
        {
            _browserService = browserService;
            _taskManager = taskManager;

            // The command reads ButtonActionUrl when it runs, not when it is created, so it
            // follows the latest SetDataAsync.
            OpenCommunicationAsyncCommand = Command.Async(ExecuteOpenCommunicationAsync);
        }

        public override async Task SetDataAsync(CommunicationItem data, CancellationToken cancellationToken)
        {
            // The base call runs first, so even a null item still reaches the base before this
            // method returns.
            await base.SetDataAsync(data, cancellationToken);

            // A null item returns here and keeps whatever values the cell already held.
            if (data == null)
            {
                return;
            }
            Reference = data.Reference;
            Title = data.Title;
            Description = data.Body;
            ImageUrl = data.ImageUrl;
            ButtonText = data.ActionLabel;
            ButtonActionUrl = data.ActionUrl;

            TitleIsVisible = !string.IsNullOrWhiteSpace(Title);
            // The button needs both a label and a URL: label "Open" with URL " " gives false,
            // because whitespace counts as blank.
            ButtonIsVisible = !string.IsNullOrWhiteSpace(ButtonText) && !string.IsNullOrWhiteSpace(ButtonActionUrl);
            ContentIsVisible = !string.IsNullOrWhiteSpace(Description);
            // The cell is enabled only when the button is visible, so tapping a banner with no
            // usable link does nothing.
            IsEnabled = ButtonIsVisible;
        }

        private Task ExecuteOpenCommunicationAsync()
        {
            return _taskManager.ExecuteWithCancellationToken(OpenCommunicationAsync, false);
        }

        private async Task OpenCommunicationAsync(CancellationToken cancellationToken)
        {
            // The URL passed here is the one stored by the last SetDataAsync, or an empty string
            // after Cleanup.
            await _browserService.OpenExternallyAsync(ButtonActionUrl, cancellationToken, true);
        }

        public override void Cleanup()
        {
            base.Cleanup();
            // Strings are reset to empty rather than null, and all flags are reset to false,
            // matching the state of a banner with nothing to show.
            Reference = string.Empty;
            Title = string.Empty;
            Description = string.Empty;
            ImageUrl = string.Empty;
            ButtonText = string.Empty;
            ButtonActionUrl = string.Empty;
            TitleIsVisible = false;
            ButtonIsVisible = false;
            ContentIsVisible = false;
            IsEnabled = false;
        }
    }
}
