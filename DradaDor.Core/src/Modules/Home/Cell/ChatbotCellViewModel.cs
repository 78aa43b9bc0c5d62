/*
 * Offers the chatbot link on the home screen. The command hands the navigation to the task
 * manager, which supplies its cancellation token. The navigation loads the country features
 * configuration and stops if the chatbot URL is blank. Otherwise it logs a click carrying the
 * cell's origin and product reference, then opens the URL outside the app. When no data is set,
 * empty strings are passed as the fallback for both values.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.Essentials;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels.CellViewModels;
using DradaDor.Localization;

namespace DradaDor.Core.Modules.Home.Cell
{
    /// <summary>
    /// Data carries the tracking origin and product reference sent with the click event.
    /// </summary>
    public class ChatbotCellViewModel : CellViewModelBase<(string origin, string productRef)>
    {
        private readonly ICountryFeaturesConfigurationProvider _featuresConfigurationProvider;
        private readonly IBrowserService _browserService;
        private readonly IEventTracker _eventTracker;
        /// <summary>
        /// Supplies the cancellation token for each chatbot navigation.
        /// </summary>
        private readonly TaskManager _taskManager;

        public override Enum CellType => HomeCellType.Chatbot;

        public string CellTitle => Strings.Home_Chatbot_Cell_Title;

        public string ButtonText => Strings.Home_Chatbot_Button_Text;

        public IAsyncCommand NavigateToChatbotAsyncCommand { get; }

        public ChatbotCellViewModel(ICountryFeaturesConfigurationProvider featuresConfigurationProvider,
                                    IBrowserService browserService,
                                    IEventTracker eventTracker,
                                    TaskManager taskManager)
        {
            _featuresConfigurationProvider = featuresConfigurationProvider;
            _browserService = browserService;
            _eventTracker = eventTracker;
            _taskManager = taskManager;

            NavigateToChatbotAsyncCommand = Command.Async(ExecuteNavigateToChatbotAsync);
        }

        private Task ExecuteNavigateToChatbotAsync()
        {
            // Runs the navigation with a cancellation token managed by the task manager.
            return _taskManager.ExecuteWithCancellationToken(NavigateToChatbotAsync, false);
        }


        private async Task NavigateToChatbotAsync(CancellationToken cancellationToken)
        {
            // Nothing opens when the configured chatbot URL is missing or blank.
            var countryFeaturesConfig = await _featuresConfigurationProvider.GetFeaturesConfigurationAsync(cancellationToken, true);

            // A null anywhere in the chain (configuration, Banners or Chatbot) counts as blank. In
            // that case no click event is tracked either.
            if (string.IsNullOrWhiteSpace(countryFeaturesConfig?.Banners?.Chatbot?.Url)) return;

            (string origin, string productRef) = GetDataOrValue((string.Empty, string.Empty));

            // Logged only after the URL check passes, so an unconfigured chatbot records no event.
            // ProductRef is sent even when it is empty.
            _eventTracker.Click("ChatbotClicked", origin, string.Empty, new List<KeyValuePair<string, string>>() {
                new KeyValuePair<string, string>("ProductRef", productRef) });

            // Reads the URL again from the same configuration object, which the check above
            // already found non-blank.
            await _browserService.OpenExternallyAsync(countryFeaturesConfig.Banners.Chatbot.Url, cancellationToken, true);
        }
    }
}
