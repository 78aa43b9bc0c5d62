/*
 * Drives a four-digit PIN change form. Each of the three PIN setters stores its text, recomputes
 * NewPinsState from all three fields, and emits a PinFocus telling the view whether to advance to
 * the next field. StartAsync reads the card identifiers from the navigation parameters and tracks
 * the display. Submit sends the three PINs through ICardsService under the task manager; on a
 * ServiceException it sets ChangePinApiError, clears the inputs and passes the error to the error
 * handler. Retry only clears the error kind so the form shows again, and Cleanup nulls the inputs
 * and resets every state.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Services.Cards;
using DradaDor.Core.Services.Identity;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Sca;

namespace DradaDor.Core.Modules.CardSettings.ChangePin
{
    public class ChangePinViewModel : ViewModelBase, IViewModelWithRetry, IViewModelWithServiceError
    {
        private readonly IEventTracker _eventTracker;
        private readonly INavigationService _navigationService;
        private readonly ICardsService _cardsService;
        private string _currentPin;
        private string _newPin;
        private string _confirmNewPin;
        /// <summary>
        /// Uninitialized until all three PINs are four characters long, then Valid or Invalid
        /// depending on whether the new and confirmation PINs match; only a successful submit sets
        /// Changed.
        /// </summary>
        private PinStateEnum _newPinsState;
        private string _cardReference;
        private string _cardClass;
        private string _productReference;
        private ServiceErrorKind _serviceErrorKind;
        /// <summary>
        /// Serves as this screen's name in tracking calls and as the source key when dismissing or
        /// navigating away.
        /// </summary>
        private const string NavigationKey = "ChangePin";
        private PinFocus _nextPinFocus;

        public IAsyncCommand CancelCommand { get; }

        public IAsyncCommand RetryAsyncCommand { get; }

        public IAsyncCommand SubmitCommand { get; }

        public IAsyncCommand NavigateToCardSettingsAsyncCommand { get; }

        public string ConfirmNewPin
        {
            get => _confirmNewPin;
            set
            {
                AssignValueAndValidatePin(ref _confirmNewPin, value);
                // The confirmation field passes PinType.None because no field follows it to take
                // focus.
                NextPinFocus = ReassignFocus(ref _confirmNewPin, PinType.None);
            }
        }

        public string CurrentPin
        {
            get => _currentPin;
            set
            {
                AssignValueAndValidatePin(ref _currentPin, value);
                // Once the current PIN reaches four characters, the emitted PinFocus asks the view
                // to move to the new-PIN field; at any other length ShouldChangeFocus is false.
                NextPinFocus = ReassignFocus(ref _currentPin, PinType.NewPin);
            }
        }

        public string NewPin
        {
            get => _newPin;
            set
            {
                AssignValueAndValidatePin(ref _newPin, value);
                NextPinFocus = ReassignFocus(ref _newPin, PinType.ConfirmPin);
            }
        }

        public PinStateEnum NewPinsState
        {
            get => _newPinsState;
            private set => Set(ref _newPinsState, value);
        }

        public ServiceErrorKind ServiceErrorKind
        {
            get => _serviceErrorKind;
            private set => Set(ref _serviceErrorKind, value);
        }

        public PinFocus NextPinFocus
        {
            get => _nextPinFocus;
            set => Set(ref _nextPinFocus, value);
        }

        private Task ExecuteRetryAsync()
        {
            _eventTracker.Click(_productReference, "ChangePinRetryClicked", NavigationKey, NavigationKey);
            // Nothing is resent here; resetting to None only leaves the error state so the user
            // can type again into the fields EraseInputData already emptied.
            ServiceErrorKind = ServiceErrorKind.None;

            return Task.CompletedTask;
        }

        public ChangePinViewModel(
            ITaskManagerFactory taskManagerFactory,
            ICacheUpdateService cacheUpdateService,
            IScaManager scaManager,
            IEventTracker eventTracker,
            INavigationService navigationService,
            ICardsService cardsService)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _eventTracker = eventTracker;
            _navigationService = navigationService;
            _cardsService = cardsService;
            CancelCommand = Command.Async(ExecuteCancelAsync);
            RetryAsyncCommand = Command.Async(ExecuteRetryAsync);
            SubmitCommand = Command.Async(ExecuteSubmitAsync);
            NavigateToCardSettingsAsyncCommand = Command.Async(ExecuteNavigateToCardSettingsAsyncCommand);
        }

        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            // Without a ParameterReader the card fields stay null, and the display below is
            // tracked with a null product reference.
            if (ParameterReader != null)
            {
                var cardParameter = await ParameterReader.ReadAsync<CardSettingsParameter>();

                if (cardParameter == null)
                {
                    throw new InvalidOperationException($"Card parameter cannot be null");
                }

                _cardReference = cardParameter.CardRef;
                _cardClass = cardParameter.CardClass;
                _productReference = cardParameter.ProductReference;
            }

            _eventTracker.Display(_productReference, NavigationKey);
        }

        private Task ExecuteCancelAsync()
        {
            _eventTracker.Click(_productReference, "ChangePinCancelClicked", NavigationKey, "CardSettings");
            return _navigationService.DismissModalAsync(NavigationKey, "CardSettings");
        }

        private async Task ExecuteSubmitAsync()
        {
            // The finally block balances this counter even when a non-ServiceException escapes the
            // method.
            IncrementBusyCounter();
            try
            {
                _eventTracker.Click(_productReference, "ChangePinSubmitClicked", NavigationKey, "ChangePinSuccess");
                // The task manager supplies the cancellation token passed to the service call.
                await TaskManager.ExecuteWithCancellationToken(
                    ct => _cardsService.ChangePinAsync(_cardClass, _cardReference, CurrentPin, NewPin, ConfirmNewPin, ct));
            }
            catch (ServiceException ex)
            {
                _eventTracker.Error(ex, _productReference);
                Dictionary<string, string> errorProps = new Dictionary<string, string> { { "ChangePinError",  _productReference } };
                ServiceErrorKind = ServiceErrorKind.ChangePinApiError;
                // The setters called by EraseInputData also push NewPinsState back to
                // Uninitialized, and the non-None error kind set just before keeps the check below
                // from marking success.
                EraseInputData();
                await ErrorHandler.HandleInternalErrorAsync(ex, errorProps, nameof(ExecuteSubmitAsync));
            }
            finally
            {
                DecrementBusyCounter();
            }

            // None means no error is set; success is shown only when the call did not throw a
            // ServiceException.
            if (ServiceErrorKind == ServiceErrorKind.None)
            {
                NewPinsState = PinStateEnum.Changed;
            }
        }

        private Task ExecuteNavigateToCardSettingsAsyncCommand()
        {
            // Unlike cancel, which dismisses the modal, this navigates forward to card settings.
            _eventTracker.Click(_productReference, "ChangePinSubmitClicked", NavigationKey, "CardSettings");
            return _navigationService.NavigateToAsync(NavigationKey, "CardSettings");
        }

        private void EraseInputData()
        {
            // Assigning through the setters also resets NewPinsState and focus. The setters write
            // their fields directly without Set, so change notifications are raised explicitly
            // below.
            CurrentPin = string.Empty;
            NewPin = string.Empty;
            ConfirmNewPin = string.Empty;

            RaisePropertyChanged(nameof(CurrentPin));
            RaisePropertyChanged(nameof(NewPin));
            RaisePropertyChanged(nameof(ConfirmNewPin));
        }

        private void ValidateInputText()
        {
            // Only lengths are checked, not digits. For example, "1234", "5678", "5678" gives
            // Valid; "1234", "5678", "5679" gives Invalid; any null or three-character field gives
            // Uninitialized.
            if (CurrentPin?.Length == 4 && NewPin?.Length == 4 && ConfirmNewPin?.Length == 4)
            {
                NewPinsState = NewPin.Equals(ConfirmNewPin) ? PinStateEnum.Valid : PinStateEnum.Invalid;
            }
            else
            {
                NewPinsState = PinStateEnum.Uninitialized;
            }
        }

        private void AssignValueAndValidatePin(ref string pin, string value)
        {
            pin = value;
            ValidateInputText();
        }

        private PinFocus ReassignFocus(ref string pin, PinType pinType)
        {
            // A null pin yields false, so the view keeps focus where it is.
            return new PinFocus(pin?.Length == 4, pinType);
        }

        public override void Cleanup()
        {
            base.Cleanup();
            // These setters also recompute NewPinsState and NextPinFocus as side effects, ahead of
            // the explicit resets that follow.
            CurrentPin = null;
            NewPin = null;
            ConfirmNewPin = null;
            ServiceErrorKind = ServiceErrorKind.None;
            NewPinsState = PinStateEnum.Uninitialized;
            NextPinFocus = null;
            _nextPinFocus = null;
            _productReference = null;
        }
    }
}
