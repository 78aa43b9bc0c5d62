/*
 * Confirms and removes a payment card. StartAsync fills the localized texts, reads the card and
 * product references from CardParameterBase, tracks the display and throws if no card reference
 * arrived. The delete command, also exposed as the retry command, calls RemoveCardAsync under the
 * task manager's cancellation token and dismisses the dialog on success. Authentication failures
 * are only tracked, while two conflict kinds map to DigitalCardErrorKind values the view can show;
 * other exceptions propagate from the command. Cleanup clears references and texts through their
 * backing fields.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Core.Services.Payment;
using DradaDor.Localization;
using DradaDor.Models.Enums.Payment;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Sca;

namespace DradaDor.Core.Modules.CardSettings.DeletePaymentCard
{
    public class DeletePaymentCardViewModel : ViewModelBase, IViewModelWithRetry, IViewModelWithServiceError
    {
        private readonly IPaymentFacade _paymentFacade;
        private readonly INavigationService _navigationService;
        private readonly IEventTracker _eventTracker;

        private string _cardReference;
        private string _productReference;
        private string _deleteTitleText;
        private string _deleteMessageText;
        private string _deleteDescriptionText;
        private string _confirmText;
        private ServiceErrorKind _serviceErrorKind;
        private DigitalCardErrorKind _digitalCardErrorKind;

        /// <summary>
        /// Used as the source key both when dismissing the modal on close and when dismissing the
        /// dialog after a delete.
        /// </summary>
        private static string CurrentNavigationKey => "DeletePaymentCard";

        public string DeleteTitleText
        {
            get => _deleteTitleText;
            private set => Set(ref _deleteTitleText, value);
        }

        public string DeleteMessageText
        {
            get => _deleteMessageText;
            private set => Set(ref _deleteMessageText, value);
        }

        public string DeleteDescriptionText
        {
            get => _deleteDescriptionText;
            private set => Set(ref _deleteDescriptionText, value);
        }

        public string ConfirmText
        {
            get => _confirmText;
            private set => Set(ref _confirmText, value);
        }

        public IAsyncCommand DeleteAsyncCommand { get; }
        public IAsyncCommand CloseAsyncCommand { get; }

        /// <summary>
        /// Retry is the same command instance as delete, so retrying repeats the whole removal with
        /// the same card reference and can-execute check.
        /// </summary>
        public IAsyncCommand RetryAsyncCommand => DeleteAsyncCommand;

        public ServiceErrorKind ServiceErrorKind
        {
            get => _serviceErrorKind;
            private set => Set(ref _serviceErrorKind, value);
        }

        public DigitalCardErrorKind DigitalCardErrorKind
        {
            get => _digitalCardErrorKind;
            private set => Set(ref _digitalCardErrorKind, value);
        }

        public DeletePaymentCardViewModel(
            ITaskManagerFactory taskManagerFactory,
            ICacheUpdateService cacheUpdateService,
            IScaManager scaManager,
            IPaymentFacade paymentFacade,
            INavigationService navigationService,
            IEventTracker eventTracker)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _paymentFacade = paymentFacade;
            _navigationService = navigationService;
            _eventTracker = eventTracker;
            // The delete command runs ConfirmDeleteCardAsync and is gated by
            // CanExecuteDeleteAsync, which combines the base check with the presence of a card
            // reference.
            DeleteAsyncCommand = Command.Async(ConfirmDeleteCardAsync, CanExecuteDeleteAsync);
            CloseAsyncCommand = Command.Async(DismissModalAsync);
        }

        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            DeleteTitleText = Strings.Delete_Card_Epay_Title;
            DeleteMessageText = Strings.Delete_Card_Epay_Message;
            DeleteDescriptionText = Strings.Delete_Card_Epay_Detail;
            ConfirmText = Strings.Delete_Card_Epay_Confirm;

            if (ParameterReader != null)
            {
                CardParameterBase parameters = await ParameterReader.ReadAsync<CardParameterBase>();
                // A null parameter object leaves both references null, which the check below turns
                // into an InvalidDataException.
                _cardReference = parameters?.CardReference;
                _productReference = parameters?.ProductReference;
            }

            // Tracked before the null check, so the display is recorded even when start then
            // fails.
            _eventTracker.Display(_productReference, "DeleteCardFromEPay");

            if (_cardReference == null)
            {
                throw new InvalidDataException("Card reference parameter missing");
            }
        }

        private Task DismissModalAsync()
        {
            return _navigationService.DismissModalAsync(
                CurrentNavigationKey,
                "CardSettings");
        }

        private async Task<bool> CanExecuteDeleteAsync()
        {
            return await DefaultCanExecuteAsync() && _cardReference != null;
        }

        private Task ConfirmDeleteCardAsync()
        {
            // The task manager supplies the cancellation token passed to RemoveCardAsync.
            return TaskManager.ExecuteWithCancellationToken(ConfirmDeleteCardWithCancellationTokenAsync);
        }

        private async Task ConfirmDeleteCardWithCancellationTokenAsync(CancellationToken cancellationToken)
        {
            try
            {
                await _paymentFacade.RemoveCardAsync(
                    _cardReference,
                    cancellationToken);

                // Runs only after removal succeeds; on any caught exception the dialog stays open.
                await _navigationService.DismissDialogAsync(
                    CurrentNavigationKey,
                    "CardSettingsViewModel");
            }
            catch (AuthenticationException ex)
            {
                // Only tracked: no error kind is set, so the view keeps its current state.
                _eventTracker.Exception(ex);
            }
            catch (ConflictException e) when (e.ErrorKind == ServiceErrorKind.ConflictFromOlaClaims)
            {
                _eventTracker.Exception(e);
                // A ConflictException whose ErrorKind matches neither filter is not caught and
                // propagates.
                DigitalCardErrorKind = DigitalCardErrorKind.ActiveOnStore;
            }
            catch (ConflictException e) when (e.ErrorKind == ServiceErrorKind.ConflictProcessingOperation)
            {
                _eventTracker.Exception(e);
                DigitalCardErrorKind = DigitalCardErrorKind.ReloadsRunning;
            }
        }

        public override void Cleanup()
        {
            base.Cleanup();
            _cardReference = null;
            _productReference = null;
            // Backing fields are written directly, so no change notifications are raised. default
            // sets both error kinds to their zero enum value.
            _deleteTitleText = string.Empty;
            _deleteMessageText = string.Empty;
            _deleteDescriptionText = string.Empty;
            _confirmText = string.Empty;
            _serviceErrorKind = default;
            _digitalCardErrorKind = default;
        }
    }
}
