/*
 * Confirmation page that MaterializationTypeConfirmationViewModel opens after it blocks a virtual
 * card. StartAsync reads the card parameter, rejects a null one and logs a display event. The
 * Close and Confirm commands both go through ClosePageAsync, which logs a click under its own
 * event name and dismisses the top page back to CardSettings. Cleanup drops the parameter.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Base.Utilities;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Sca;

namespace DradaDor.Core.Modules.CardSettings.BlockPermanently
{
    public class MaterializationSuccessViewModel : ViewModelBase
    {
        private const string CurrentNavigationKey = "MaterializationSuccess";
        private const string CardParameterNullMessage = "Card parameter is null";

        private readonly INavigationService _navigationService;
        private readonly IEventTracker _eventTracker;

        /// <summary>
        /// Read once in StartAsync; ClosePageAsync needs it for the product reference.
        /// </summary>
        private CardSettingsParameter _cardSettingsParameter;

        public IAsyncCommand CloseAsyncCommand { get; }

        public IAsyncCommand ConfirmAsyncCommand { get; }

        public MaterializationSuccessViewModel(
            ITaskManagerFactory taskManagerFactory,
            ICacheUpdateService cacheUpdateService,
            IScaManager scaManager,
            INavigationService navigationService,
            IEventTracker eventTracker)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _navigationService = navigationService;
            _eventTracker = eventTracker;
            CloseAsyncCommand = Command.Async(ExecuteCloseAsync);
            ConfirmAsyncCommand = Command.Async(ExecuteConfirmAsync);
        }

        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            _cardSettingsParameter = await ParameterReader.ReadAsync<CardSettingsParameter>();
            GuardAgainstNullParameter(_cardSettingsParameter);

            _eventTracker.Display(_cardSettingsParameter.ProductReference, "MaterializationSuccessConfirmationPage");
        }

        private Task ExecuteConfirmAsync()
        {
            return ClosePageAsync("MaterializationSuccessConfirmationConfirmButtonClicked");
        }

        private Task ExecuteCloseAsync()
        {
            return ClosePageAsync("MaterializationSuccessConfirmationCloseButtonClicked");
        }

        /// <summary>
        /// The two buttons differ only in the event name passed here; the source page and
        /// navigation target are the same for both.
        /// </summary>
        private Task ClosePageAsync(string eventName)
        {
            // Checked again because a button can be pressed after StartAsync failed or after
            // Cleanup has nulled the field, and the click log below would otherwise dereference
            // null.
            GuardAgainstNullParameter(_cardSettingsParameter);

            _eventTracker.Click(
                _cardSettingsParameter.ProductReference, eventName, "MaterializationSuccessConfirmationPage", "CardSettings");

            return _navigationService.DismissTopAsync(CurrentNavigationKey, "CardSettings");
        }

        /// <summary>
        /// Turns a missing parameter into an ArgumentNullException that carries the shared message;
        /// used at start-up and before every close.
        /// </summary>
        private void GuardAgainstNullParameter(CardSettingsParameter cardSettingsParameter)
        {
            if (cardSettingsParameter == null)
            {
                throw new ArgumentNullException(CardParameterNullMessage);
            }
        }

        public override void Cleanup()
        {
            base.Cleanup();
            _cardSettingsParameter = null;
        }
    }
}
