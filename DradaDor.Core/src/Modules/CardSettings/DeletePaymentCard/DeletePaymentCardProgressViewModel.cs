/*
 * Shows the progress of a card's removal from the digital wallet by watching the payment facade's
 * status updates, instead of starting the deletion itself. StartAsync reads the card and product
 * references from the navigation parameter and shows in-progress text. It then checks the card's
 * digital status once and marks completion if the card is already Deleted. After that, the
 * DigitalCardStatusChanged handler, registered in SubscribeToServiceEvents and removed in
 * UnsubscribeFromServiceEvents, updates the error kind and switches the text to completed when a
 * Deleted status arrives for the same card. ServiceErrorKind is fixed at None and there is no
 * retry command, so the only action is closing the modal.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Modules.Parameters;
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
    /// This class represents the <see cref="DeletePaymentCardProgressViewModel"/>.
    /// </summary>
    public class DeletePaymentCardProgressViewModel : ViewModelBase, IViewModelWithRetry, IViewModelWithServiceError
    {
        private readonly IPaymentFacade _paymentFacade;
        private readonly IEventTracker _eventTracker;
        private readonly INavigationService _navigationService;

        /// <summary>
        /// Compared against the reference in each status event so that only this card's deletion
        /// completes the screen.
        /// </summary>
        private string _cardReference;
        private string _productReference;
        private string _title;
        private string _message;
        private string _detailMessage;
        private bool _deletionCompleted;
        /// <summary>
        /// Set from the progress status of every incoming event, whichever card the event is for.
        /// </summary>
        private DigitalCardErrorKind _digitalCardErrorKind;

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
        /// Gets the <see cref="ServiceErrorKind"/> associated with a service exception.
        /// </summary>
        public ServiceErrorKind ServiceErrorKind => ServiceErrorKind.None;

        /// <summary>
        /// Gets the retry delete card async command.
        /// </summary>
        public IAsyncCommand RetryAsyncCommand => null;

        /// <summary>
        /// Unlike the wallet-deletion screen, closing here records no click event.
        /// </summary>
        private Task DismissModalAsync()
        {
            return _navigationService.DismissModalAsync("DeletePaymentCardProgress", "CardSettings");
        }

        public DeletePaymentCardProgressViewModel(
            ITaskManagerFactory taskManagerFactory,
            ICacheUpdateService cacheUpdateService,
            IScaManager scaManager,
            IPaymentFacade paymentFacade,
            IEventTracker eventTracker,
            INavigationService navigationService)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _paymentFacade = paymentFacade;
            _eventTracker = eventTracker;
            _navigationService = navigationService;
            // Only the close command is built; RetryAsyncCommand returns null.
            CloseAsyncCommand = Command.Async(DismissModalAsync);
        }

        /// <inheritdoc />
        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            Title = Strings.Delete_Card_Epay_Title;

            UpdateScreenText(false);

            if (ParameterReader != null)
            {
                var parameter = await ParameterReader.ReadAsync<CardParameterBase>();

                _cardReference = parameter?.CardReference;
                _productReference = parameter?.ProductReference;
            }

            // Tracked after the parameter is read so the product reference is included; it is null
            // when no parameter reader exists.
            _eventTracker.Display(_productReference, "DeleteCardFromEPay", null);

            if (_cardReference == null)
            {
                // Throws before the status query, so no facade call is made without a card
                // reference.
                throw new ArgumentNullException("_cardReference");
            }

            // The status is queried with a Card that carries only the reference. If it is already
            // Deleted, the screen completes at once; otherwise it waits for a status event.
            var digitalCardStatus =
                await _paymentFacade.GetDigitalCardStatusAsync(new Card {CardReference = _cardReference}, cancellationToken);

            if (digitalCardStatus == DigitalCardStatus.Deleted)
            {
                UpdateScreenText(true);
            }
        }

        /// <inheritdoc />
        protected override void SubscribeToServiceEvents()
        {
            base.SubscribeToServiceEvents();
            // Pairs with the removal in UnsubscribeFromServiceEvents, which detaches the same
            // handler so the facade's event stops calling into this view model.
            _paymentFacade.DigitalCardStatusChanged += OnDigitalCardStatusChanged;
        }

        /// <inheritdoc />
        protected override void UnsubscribeFromServiceEvents()
        {
            base.UnsubscribeFromServiceEvents();
            _paymentFacade.DigitalCardStatusChanged -= OnDigitalCardStatusChanged;
        }

        private void OnDigitalCardStatusChanged(object sender, PaymentDigitizationEventArgs e)
        {
            // FatalError, FetchMobileAppInfo and Requested map to DigitizationError; every other
            // progress status resets the kind to None.
            switch (e.CardDigitizationProgressStatus)
            {
                case CardDigitizationStatus.FatalError:
                case CardDigitizationStatus.FetchMobileAppInfo:
                case CardDigitizationStatus.Requested:
                    DigitalCardErrorKind = DigitalCardErrorKind.DigitizationError;
                    break;
                default:
                    DigitalCardErrorKind = DigitalCardErrorKind.None;
                    break;
            }

            // Completion needs both a Deleted status and a matching reference; for example, a
            // Deleted event for another card changes the error kind but not the text.
            if (e.DigitalCardStatus == DigitalCardStatus.Deleted &&
                _cardReference.Equals(e.CardReference))
            {
                UpdateScreenText(true);
            }
        }

        /// <summary>
        /// Each call with true records a display of the completed page, so both the start-time
        /// check and a later event can record it.
        /// </summary>
        private void UpdateScreenText(bool deletionCompleted)
        {
            Message = deletionCompleted ? Strings.All_Done_Message : Strings.Delete_Card_From_Epay_In_Progress_Message;
            DetailMessage = deletionCompleted ? Strings.Delete_Card_Epay_Completed_Detail : string.Empty;

            if (deletionCompleted)
            {
                _eventTracker.Display(_productReference, "DeleteCardFromEPayCompletedPage");
            }

            // Written last, after both texts are updated.
            DeletionCompleted = deletionCompleted;
        }

        /// <inheritdoc />
        public override void Cleanup()
        {
            // Resets the references, texts and completion flag through their backing fields,
            // bypassing the Set calls in the setters.
            base.Cleanup();

            _cardReference = null;
            _productReference = null;
            _title = string.Empty;
            _message = string.Empty;
            _detailMessage = string.Empty;
            _deletionCompleted = false;
        }
    }
}
