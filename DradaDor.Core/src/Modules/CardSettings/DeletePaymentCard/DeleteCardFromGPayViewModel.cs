/*
 * Runs a card's removal from the digital wallet as soon as the screen starts, and lets the user
 * retry or close. StartAsync reads the card and product references from the navigation parameter,
 * shows in-progress text, then calls DeleteCardWithCancellationTokenAsync. That method asks the
 * payment facade to delete the card, reloads the card and checks its digital status.
 * OnCardDeletedCompletedAsync turns that status into the completed text or dismisses the modal.
 * Failures fill ServiceErrorKind or DigitalCardErrorKind for the view, and the retry command runs
 * the same deletion method again through the task manager.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Core.Services.Cards;
using DradaDor.Core.Services.Payment;
using DradaDor.Localization;
using DradaDor.Models;
using DradaDor.Models.Enums;
using DradaDor.Models.Enums.Payment;
using DradaDor.Base.Utilities;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Sca;

namespace DradaDor.Core.Modules.CardSettings.DeletePaymentCard
{
    /// <summary>
    /// This class represents the <see cref="DeleteCardFromGPayViewModel"/>.
    /// </summary>
    public class DeleteCardFromGPayViewModel : ViewModelBase, IViewModelWithRetry, IViewModelWithServiceError
    {
        private readonly IPaymentFacade _paymentFacade;
        private readonly ICardsService _cardsService;
        private readonly INavigationService _navigationService;
        private readonly IEventTracker _eventTracker;

        /// <summary>
        /// Kept after StartAsync because the card lookup that follows a deletion reads
        /// CardReference from it again; Cleanup sets it back to null.
        /// </summary>
        private CardParameterBase _parameter;
        private string _cardReference;
        private string _productReference;
        private string _title;
        private string _message;
        private string _detailMessage;
        private bool _deletionCompleted;
        private ServiceErrorKind _serviceErrorKind;
        private DigitalCardErrorKind _digitalCardErrorKind;

        /// <summary>
        /// First argument to the navigation service when this modal is dismissed, with
        /// "CardSettings" as the second.
        /// </summary>
        private static string CurrentNavigationKey => "DeleteCardFromGPay";

        /// <summary>
        /// Gets the title.
        /// </summary>
        public string Title
        {
            get => _title;
            private set => Set(ref _title, value);
        }

        /// <summary>
        /// Gets the message.
        /// </summary>
        public string Message
        {
            get => _message;
            private set => Set(ref _message, value);
        }

        /// <summary>
        /// Gets the detail message.
        /// </summary>
        public string DetailMessage
        {
            get => _detailMessage;
            private set => Set(ref _detailMessage, value);
        }

        /// <summary>
        /// Gets a value indicating whether the deletion process has been completed.
        /// </summary>
        public bool DeletionCompleted
        {
            get => _deletionCompleted;
            private set => Set(ref _deletionCompleted, value);
        }

        /// <summary>
        /// Gets the <see cref="DigitalCardErrorKind"/>.
        /// </summary>
        public DigitalCardErrorKind DigitalCardErrorKind
        {
            get => _digitalCardErrorKind;
            private set => Set(ref _digitalCardErrorKind, value);
        }

        /// <summary>
        /// Gets the close async command.
        /// </summary>
        public IAsyncCommand CloseAsyncCommand { get; }

        /// <summary>
        /// Gets the retry delete card async command.
        /// </summary>
        public IAsyncCommand RetryAsyncCommand { get; }

        /// <summary>
        /// Gets the <see cref="ServiceErrorKind"/> associated with a service exception.
        /// </summary>
        public ServiceErrorKind ServiceErrorKind
        {
            get => _serviceErrorKind;
            private set => Set(ref _serviceErrorKind, value);
        }

        /// <summary>
        /// Records a "Cancel" click before dismissing, so the click is also tracked when
        /// OnCardDeletedCompletedAsync closes the modal for a stolen card without user input.
        /// </summary>
        private Task DismissModalAsync()
        {
            _eventTracker.Click(_productReference, "Cancel", "GPayDeleteCard", "CardSettings");
            return _navigationService.DismissModalAsync(CurrentNavigationKey, "CardSettings");
        }

        public DeleteCardFromGPayViewModel(
            ITaskManagerFactory taskManagerFactory,
            ICacheUpdateService cacheUpdateService,
            IScaManager scaManager,
            IPaymentFacade paymentFacade,
            ICardsService cardsService,
            INavigationService navigationService,
            IEventTracker eventTracker)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _paymentFacade = paymentFacade;
            _cardsService = cardsService;
            _navigationService = navigationService;
            _eventTracker = eventTracker;
            CloseAsyncCommand = Command.Async(DismissModalAsync);
            // Retry can only run while CanExecuteDeleteAsync reports true, which needs a non-null
            // card reference.
            RetryAsyncCommand = Command.Async(RetryDeleteCardAsync, CanExecuteDeleteAsync);
        }

        /// <inheritdoc />
        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            _eventTracker.Display("GPayDeleteCard");

            Title = Strings.Delete_Card_Epay_Title;

            // Sets the in-progress message and an empty detail before any await, so the view has
            // text while the parameter is read and the deletion runs.
            UpdateScreenText(false);

            // With no parameter reader, _cardReference keeps its current value, which is null
            // after construction or Cleanup, so the check below throws.
            if (ParameterReader != null)
            {
                _parameter = await ParameterReader.ReadAsync<CardParameterBase>();

                _cardReference = _parameter?.CardReference;
                _productReference = _parameter?.ProductReference;
            }

            // Throwing here stops the start before any deletion request or busy-counter change.
            if (_cardReference == null)
            {
                throw new ArgumentNullException(nameof(_cardReference));
            }


            await DeleteCardWithCancellationTokenAsync(cancellationToken);
        }

        private async Task OnCardDeletedCompletedAsync(DigitalCardErrorKind digitalCardErrorKind, CancellationToken cancellationToken)
        {
            // Cancellation is checked before any bound property is written, so a cancelled run
            // leaves the screen state unchanged.
            cancellationToken.ThrowIfCancellationRequested();

            DigitalCardErrorKind = digitalCardErrorKind;

            // Only None counts as completed; for example, StolenCard gives false and then
            // dismisses the modal.
            DeletionCompleted = digitalCardErrorKind is DigitalCardErrorKind.None;

            // Kinds with no case here, such as GenericError, leave the in-progress text on screen.
            switch (digitalCardErrorKind)
            {
                case DigitalCardErrorKind.StolenCard:
                    await DismissModalAsync();
                    break;
                case DigitalCardErrorKind.None:
                    UpdateScreenText(true);
                    break;
            }
        }

        /// <summary>
        /// false gives the in-progress message with an empty detail; true gives the done message
        /// with the completion detail.
        /// </summary>
        private void UpdateScreenText(bool deletionCompleted)
        {
            Message = deletionCompleted ? Strings.All_Done_Message : Strings.Delete_Card_From_Epay_In_Progress_Message;
            DetailMessage = deletionCompleted ? Strings.Delete_Card_Epay_Completed_Detail : string.Empty;
        }

        private async Task DeleteCardWithCancellationTokenAsync(CancellationToken cancellationToken)
        {
            // The finally block decrements this counter on every path, including the early return
            // and both catch blocks.
            IncrementBusyCounter();

            try
            {
                // Tracks the confirm click with the card reference as an extra key/value pair, on
                // the first run and on each retry.
                _eventTracker.Click(_productReference, "GpayDeleteCardConfirmClick", "GPayDeleteCard", "GPayDeleteCard",
                    new List<KeyValuePair<string, string>>
                    {
                        new KeyValuePair<string, string>("CardRef", _cardReference)
                    });

                await _paymentFacade.DeleteCardAsync(_cardReference, cancellationToken);
                // Cleared after a successful delete call so that a service error from an earlier
                // failed attempt no longer shows.
                ServiceErrorKind = ServiceErrorKind.None;

                // Reloads the card so its digital status can be checked after the delete call
                // returns.
                var card = await _cardsService.GetCardByCardReferenceAsync(_parameter.CardReference, UpdateMode.Default,
                    cancellationToken);

                // With no card found, the method returns without setting DigitalCardErrorKind or
                // DeletionCompleted, so the screen keeps its in-progress text.
                if (card is null)
                {
                    return;
                }

                var digitalCardStatus = await _paymentFacade.GetDigitalCardStatusAsync(card, cancellationToken);

                // Deleted maps to None and any other status maps to StolenCard.
                await OnCardDeletedCompletedAsync(digitalCardStatus == DigitalCardStatus.Deleted
                    ? DigitalCardErrorKind.None
                    : DigitalCardErrorKind.StolenCard, cancellationToken);
            }
            catch (ServiceException serviceEx)
            {
                // On a service failure the view gets the exception's error kind, and
                // DigitalCardErrorKind is reset to None so that only the service error is shown.
                _eventTracker.Error(serviceEx, _productReference);
                ServiceErrorKind = serviceEx.ErrorKind;
                DigitalCardErrorKind = DigitalCardErrorKind.None;
                await ErrorHandler.HandleInternalErrorAsync(serviceEx, errorMethodName: nameof(DeleteCardWithCancellationTokenAsync));
            }
            catch (Exception serviceEx)
            {
                // Every other exception lands here, including an OperationCanceledException thrown
                // by the cancellation check, and it becomes GenericError with no service error
                // kind.
                _eventTracker.Error(serviceEx, _productReference);
                ServiceErrorKind = ServiceErrorKind.None;
                DigitalCardErrorKind = DigitalCardErrorKind.GenericError;
                await ErrorHandler.HandleInternalErrorAsync(serviceEx, errorMethodName: nameof(DeleteCardWithCancellationTokenAsync));
            }
            finally
            {
                DecrementBusyCounter();
            }
        }

        private async Task<bool> CanExecuteDeleteAsync()
        {
            // The && short-circuits, so the card reference is only checked after the default
            // condition passes.
            return await this.DefaultCanExecuteAsync() &&
                   _cardReference != null;
        }

        private Task RetryDeleteCardAsync()
        {
            // Retry runs the same deletion path; the task manager supplies the cancellation token.
            return TaskManager.ExecuteWithCancellationToken(DeleteCardWithCancellationTokenAsync, false);
        }

        /// <inheritdoc />
        public override void Cleanup()
        {
            // The backing fields are written directly, so the Set calls in the property setters
            // are bypassed while the state is reset.
            base.Cleanup();

            _cardReference = null;
            _productReference = null;
            _title = string.Empty;
            _message = string.Empty;
            _detailMessage = string.Empty;
            _deletionCompleted = false;
            _serviceErrorKind = ServiceErrorKind.None;
            _digitalCardErrorKind = DigitalCardErrorKind.None;
            _parameter = null;
        }
    }
}
