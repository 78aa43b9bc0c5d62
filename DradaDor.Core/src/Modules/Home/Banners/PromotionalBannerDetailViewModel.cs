/*
 * Shows the detail page of one promotional banner and opens its action link. On start it records a
 * display event and reads a PromotionnalBannerParameter from the navigation parameters. Its
 * BannerItems entry supplies the text, the distance is formatted with the current region's metric
 * setting, and the card type comes from looking up the banner's first associated product reference
 * in the passed ProductCardMapping. The action command logs a click carrying the banner reference,
 * then opens the stored ActionUrl externally through the TaskManager.
 */
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Utilities;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.Essentials;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Helpers;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Localization;
using DradaDor.Models.Engagement;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Modules.Home.Banners
{
    public class PromotionalBannerDetailViewModel : ViewModelBase
    {
        private readonly IEventTracker _eventTracker;
        private readonly IBrowserService _browserService;
        private readonly ILocalize _localize;

        /// <summary>
        /// Kept after initialisation because the action command reads ActionUrl and Reference from
        /// it later.
        /// </summary>
        private BannerItem _bannerItem;
        private bool _isViewModelDataUpdated;

        public string Image { get; private set; }
        public string Title { get; private set; }
        public string Body { get; private set; }
        public string Hint { get; private set; }
        public string ActionLabel { get; private set; }
        public CardTypes CardType { get; private set; }
        public string Distance { get; private set; }


        /// <summary>
        /// Write-only flag, set to true only after every display property has been assigned; the
        /// write goes through Set rather than a plain field assignment.
        /// </summary>
        private bool IsViewModelDataUpdated { set { Set(ref _isViewModelDataUpdated, value); } }

        public IAsyncCommand ActionAsyncCommand { get; }

        public PromotionalBannerDetailViewModel(ITaskManagerFactory taskManagerFactory,
                                                ICacheUpdateService cacheUpdateService,
                                                IEventTracker eventTracker,
                                                IBrowserService browserService,
                                                ILocalize localize,
                                                IScaManager scaManager)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _eventTracker = eventTracker;
            _browserService = browserService;
            _localize = localize;

            ActionAsyncCommand = Command.Async(ActionCommandExecuteAsync);
        }

        protected override Task StartAsync(CancellationToken cancellationToken)
        {
            _eventTracker.Display("PromotionalBannerDetail", null);
            // The display event is recorded before the parameters are read, so it is logged even
            // when no banner arrives.
            return InitializesFromParametersAsync();
        }

        private Task ActionCommandExecuteAsync()
        {
            // With no banner or a blank URL the command does nothing, and no click is tracked
            // either.
            if (string.IsNullOrWhiteSpace(_bannerItem?.ActionUrl))
            {
                return Task.CompletedTask;
            }

            _eventTracker?.Click("UsePromotionClicked", "PromotionalBannerDetail", "Uri",
                new List<KeyValuePair<string, string>>
                    {new KeyValuePair<string, string>("BannerRef", _bannerItem.Reference)});

            // The lambda reads _bannerItem.ActionUrl when the task manager runs it, not when the
            // command fires.
            return TaskManager.ExecuteWithCancellationToken(ct => _browserService.OpenExternallyAsync(_bannerItem.ActionUrl, ct, true), false);
        }

        private async Task InitializesFromParametersAsync()
        {
            // Without a parameter reader nothing is filled in, and all properties keep their
            // previous values.
            if (ParameterReader == null)
            {
                return;
            }

            var parameter = await ParameterReader.ReadAsync<PromotionnalBannerParameter>();

            // Both the parameter and its BannerItems entry must be present; otherwise the method
            // leaves the state untouched and the update flag is not set.
            if (parameter != null && parameter.BannerItems != null)
            {
                _bannerItem = parameter.BannerItems;
                Image = _bannerItem.ImageUrl;
                Title = _bannerItem.Title;
                Body = _bannerItem.Body;
                Hint = _bannerItem.Hint;
                ActionLabel = _bannerItem.ActionLabel;

                var regionInfo = _localize.GetCurrentRegion();
                // When no region is available, Distance keeps its earlier value instead of being
                // formatted.
                if (regionInfo != null)
                {
                    Distance = DistanceHelper.GetSimplifiedFormattedDistance(_bannerItem.Distance, regionInfo.IsMetric);
                }

                // Only the first associated reference is used. With mapping {"P1": X}, references
                // ["P1","P2"] give CardType X, while ["P2","P1"] leave CardType unchanged.
                if (parameter.ProductCardMapping != null && parameter.ProductCardMapping.Count > 0 && _bannerItem.AssociatedProductReferences.Length > 0)
                {
                    var productRef = _bannerItem.AssociatedProductReferences[0];
                    if (!string.IsNullOrWhiteSpace(productRef) && parameter.ProductCardMapping.ContainsKey(productRef))
                    {
                        CardType = parameter.ProductCardMapping[productRef];
                    }
                }

                // Reached only when a banner was loaded, after all properties above are assigned.
                IsViewModelDataUpdated = true;
            }
        }

        public override void Cleanup()
        {
            base.Cleanup();
            _bannerItem = null;
            // The backing field is written directly, skipping the setter used when the data is
            // filled.
            _isViewModelDataUpdated = false;
            Title = string.Empty;
            Body = string.Empty;
            ActionLabel = string.Empty;
            Distance = string.Empty;
            Hint = string.Empty;
            // The card type goes back to None, so a later start without a matching product keeps
            // that default.
            CardType = CardTypes.None;
        }
    }
}
