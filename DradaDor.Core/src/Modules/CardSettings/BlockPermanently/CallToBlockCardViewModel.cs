/*
 * Shows a modal that asks the user to phone in order to block a card permanently. StartAsync reads
 * the card parameter, loads the country feature configuration and a block-card strategy for the
 * card, fills the bound properties and then logs a display event. CallCommand opens the phone
 * dialer on CallNumber and CancelCommand dismisses the modal back to CardSettings. Both commands
 * log a click with the product reference captured during StartAsync, and Cleanup drops all
 * per-card state.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.Essentials;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Models.Configuration;
using DradaDor.Base.Utilities;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Sca;

namespace DradaDor.Core.Modules.CardSettings.BlockPermanently
{
    public class CallToBlockCardViewModel : ViewModelBase, IModalPresenterViewModelBase
    {
        /// <summary>
        /// Key this page passes to the navigation service when it dismisses its own modal.
        /// </summary>
        private static string NavigationKey => "CallToBlockCard";
        
        private readonly IEventTracker _eventTracker;
        private readonly INavigationService _navigationService;
        private readonly IPhoneDialer _phoneDialer;
        private readonly IBlockCardFactory _blockCardFactory;
        /// <summary>
        /// Not readonly because StartAsync assigns it from the factory and Cleanup clears it.
        /// </summary>
        private IBlockCardStrategy _blockCardStrategy;
        private readonly ICountryFeaturesConfigurationProvider _countryConfigurationProvider;
        /// <summary>
        /// Set in SetNumberAndInfo and sent with every tracked event, so a command that runs before
        /// StartAsync finishes sends null.
        /// </summary>
        private string _productReference;
        private string _callNumber;
        private string _customContactText;
        private bool? _displayInfoLabel;
        private string _pageTitle;
        
        public IAsyncCommand CancelCommand { get; }
        
        public IAsyncCommand CallCommand { get; }
        
        public string CallNumber
        {
            get => _callNumber;
            private set => Set(ref _callNumber, value);
        }

        public string CustomContactText
        {
            get => _customContactText;
            private set => Set(ref _customContactText, value);
        }

        public bool? DisplayInfoLabel
        {
            get => _displayInfoLabel;
            private set => Set(ref _displayInfoLabel, value);
        }

        public string PageTitle
        {
            get => _pageTitle;
            private set => Set(ref _pageTitle, value);
        }

        /// <summary>
        /// Part of the modal presenter contract; this page takes nothing back from a modal, so it
        /// ignores the reader and returns a completed task.
        /// </summary>
        public Task OnModalResultAsync(IParameterReader reader)
        {
            return Task.CompletedTask;
        }

        public CallToBlockCardViewModel(
            ITaskManagerFactory taskManagerFactory,
            ICacheUpdateService cacheUpdateService,
            IScaManager scaManager,
            IEventTracker eventTracker,
            INavigationService navigationService,
            IPhoneDialer phoneDialer,
            IBlockCardFactory blockCardFactory,
            ICountryFeaturesConfigurationProvider countryConfigurationProvider)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _eventTracker = eventTracker;
            _navigationService = navigationService;
            _phoneDialer = phoneDialer;
            _blockCardFactory = blockCardFactory;
            _countryConfigurationProvider = countryConfigurationProvider;
            CancelCommand = Command.Async(ExecuteCancelAsync);
            CallCommand = Command.Async(ExecuteCallAsync);
        }

        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            var cardSettingsParameter = await ReadParameterAsync();

            var configuration =
                await _countryConfigurationProvider.GetFeaturesConfigurationAsync(cancellationToken, true);

            _blockCardStrategy = await _blockCardFactory.GetAsync(cardSettingsParameter.CardRef, cancellationToken);
            
            // The factory may return null. In that case the page keeps its default title.
            // SetNumberAndInfo below then shows no custom description, so a null strategy is
            // tolerated there.
            if (_blockCardStrategy?.PageTitle != null)
            {
                PageTitle = _blockCardStrategy.PageTitle;
            }
            
            // This must run after _blockCardStrategy is assigned, because it reads
            // CustomDescription from it.
            SetNumberAndInfo(cardSettingsParameter, configuration);

            // Runs after SetNumberAndInfo so that the display event carries the product reference
            // set there.
            _eventTracker.Display(_productReference, nameof(BlockPermanently));
        }
        
        /// <summary>
        /// Throws MissingFieldException when no reader is attached and NullReferenceException when
        /// the reader yields null, so StartAsync stops before any configuration or strategy lookup.
        /// </summary>
        private async Task<CardSettingsParameter> ReadParameterAsync()
        {
            if (ParameterReader == null)
            {
                throw new MissingFieldException(nameof(ParameterReader));
            }
            
            var cardParameter = await ParameterReader.ReadAsync<CardSettingsParameter>();

            if (cardParameter == null)
            {
                throw new NullReferenceException(nameof(cardParameter));
            }
            
            return cardParameter;
        }

        private void SetNumberAndInfo(CardSettingsParameter cardSettingsParameter, CountryFeaturesConfiguration configuration)
        {
            _productReference = cardSettingsParameter?.ProductReference;
            
            // The card's own provider support number wins, and the country-wide number from the
            // configuration is only a fallback. For example, a parameter with no support number
            // and a configuration whose block strategy lists a number shows that number, while a
            // null anywhere in that configuration chain leaves CallNumber null.
            if (cardSettingsParameter?.CardProviderSupportNumber == null)
            {
                CallNumber = configuration?.Cards?.BlockStrategy?.CallNumber;
            }
            else
            {
                CallNumber = cardSettingsParameter?.CardProviderSupportNumber;
            }

            // True only when a strategy exists and supplies a description, which keeps the label
            // in step with CustomContactText.
            DisplayInfoLabel = (_blockCardStrategy?.CustomDescription != null);
            
            // Without a description, CustomContactText keeps its current value, which is null
            // after construction or Cleanup.
            if (_blockCardStrategy?.CustomDescription != null)
            {
                CustomContactText = _blockCardStrategy.CustomDescription;
            }
        }

        private Task ExecuteCancelAsync()
        {
            _eventTracker.Click(_productReference, "BlockCardPermanentlyCloseButtonClicked", nameof(BlockPermanently), "CardSettings");

            return _navigationService.DismissModalAsync(NavigationKey, "CardSettings");
        }

        private Task ExecuteCallAsync()
        {
            _eventTracker.Click(_productReference, "CallToBlockCardButtonClicked", nameof(BlockPermanently), "PhoneDialer");
            
            // With no number from the parameter or the configuration, the tap is still tracked but
            // nothing is dialled.
            if (CallNumber != null)
            {
                _phoneDialer.Open(CallNumber);
            }
            
            return Task.CompletedTask;
        }

        /// <summary>
        /// Writes the backing fields directly instead of going through the Set-based setters.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();
            
            _productReference = null;
            _callNumber = null;
            _customContactText = null;
            _pageTitle = null;
            _blockCardStrategy = null;
            _displayInfoLabel = null;
        }
    }
}
