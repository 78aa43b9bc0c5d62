/*
 * Drives the one-time-password step that must pass before a card is added to Apple Pay. On start
 * it reads the card parameter, loads the card and asks the identity service to send an email code,
 * which enables confirmation. The user's code is stored through the update command, checked
 * locally for six digits, then sent for identity validation. After validation the card goes to the
 * Apple Pay controller, whose result either records a digitization detail, invalidates the card
 * cache and replaces this screen with the success page, or dismisses the modal back to card
 * details. A failed code request blocks confirmation until a resend succeeds.
 */
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Utilities;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base;
using DradaDor.Base.Commands;
using DradaDor.Base.Services;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Core.Services.Cards;
using DradaDor.Core.Services.Identity;
using DradaDor.Core.Services.Payment.Providers.ApplePay;
using DradaDor.Localization;
using DradaDor.Models;
using DradaDor.Models.Enums;
using DradaDor.Models.Enums.Identity;
using DradaDor.Models.Enums.Payment;

namespace DradaDor.Core.Modules.Payment.ApplePay
{
	public class ApplePayOneTimePasswordViewModel : ViewModelBase
	{
		private readonly INavigationService _navigationService;
		private readonly IEventTracker _eventTracker;
		private readonly IIdentityService _identityService;
		private readonly ICardsService _cardsService;
		private readonly IApplePayController _applePayController;
		private readonly IDialogService _dialogService;

		private CardParameter _parameter;
		private string _code;
		private OneTimePasswordErrorKind _oneTimePasswordErrorKind;
		/// <summary>
		/// Becomes true only after a code request succeeds, and false after a failed request or on
		/// cleanup; while false, confirmation never calls identity validation, even for a
		/// well-formed code.
		/// </summary>
		private bool _canSendValidationCode;
		private string _title;

		private readonly IAsyncCommand _cancelCommand;
		private readonly IAsyncCommand _confirmCommand;
		private readonly IAsyncCommand<string> _updateCodeCommand;
		private readonly IAsyncCommand _sendAgainCommand;

		/// <summary>
		/// Gets the Card
		/// </summary>
		public Models.Card Card { get; private set; }

		/// <summary>
		/// Gets the Title.
		/// </summary>
		private string Title
		{
			set => Set(ref _title, value);
		}

		/// <summary>
		/// Gets the OneTimePasswordErrorKind.
		/// </summary>
		private OneTimePasswordErrorKind OneTimePasswordErrorKind
		{
			set => Set(ref _oneTimePasswordErrorKind, value);
		}

		/// <summary>
		/// Identifies this screen to the navigation service when it is replaced by the success page
		/// or dismissed.
		/// </summary>
		private static string NavigationKey => "ApplePayOneTimePassword";

        public ApplePayOneTimePasswordViewModel(ITaskManagerFactory taskManagerFactory,
                                                ICacheUpdateService cacheUpdateService,
                                                IScaManager scaManager,
                                                INavigationService navigationService,
                                                IEventTracker eventTracker,
                                                IIdentityService identityService,
                                                ICardsService cardsService,
                                                IApplePayController applePayController,
                                                IDialogService dialogService)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _navigationService = navigationService;
            _eventTracker = eventTracker;
            _identityService = identityService;
            _cardsService = cardsService;
            _applePayController = applePayController;
            _dialogService = dialogService;
            _cancelCommand = Command.Async(ExecuteCancelAsync);
            _confirmCommand = Command.Async(ConfirmAsync);
            _updateCodeCommand = Command<string>.Async(UpdateCodeAsync);
            _sendAgainCommand = Command.Async(SendAgainAsync);
        }

		/// <summary>
		/// A completion handler of the Wallet Extension execution.
		/// </summary>
		private async Task DidFinishAddingPaymentPassAsync(PaymentPassInformation paymentPassInformation, CancellationToken cancellationToken)
		{
			// Logged before the null checks, so the end of provisioning is recorded even when
			// nothing is saved.
			_eventTracker.Information(_parameter?.ProductRef, "InAppProvisioning process finished");
			// With no loaded card or no pass information, nothing is saved and no navigation
			// happens, so the user stays on this screen.
			if (Card == null || paymentPassInformation == null) return;

			var card = Card;

			// Every activation state other than Activated falls through to the cancel path below.
			if (paymentPassInformation.PaymentPassActivationState == PaymentPassActivationState.Activated)
			{
				// The card may carry no digitization list yet, so one is created before appending.
				card.DigitizationDetails ??= new List<DigitizationDetail>();

				var digitizationDetail = paymentPassInformation.DigitizationDetail;
				// Only the device name and the two pan ids are copied; a null DigitizationDetail
				// still adds an entry whose three fields are null.
				var itemDigitized = new DigitizationDetail
				{
					DeviceName = digitizationDetail?.DeviceName,
					FPanId = digitizationDetail?.FPanId,
					DPanId = digitizationDetail?.DPanId
				};

				card.DigitizationDetails.Add(itemDigitized);

				// The card is replaced before the cached list is invalidated, so a reload after
				// invalidation should not return the card without its new entry.
				await _cardsService.ReplaceCardAsync(card);

				// Invalidate the list of cards in cache
				await _cardsService.InvalidateCacheAsync(cancellationToken);

				// On the confirm path the token is CancellationToken.None, so this check never
				// fires there; when it does fire, the card change is already saved but no success
				// page is shown.
				cancellationToken.ThrowIfCancellationRequested();

				// OnSuccess
				await _navigationService.ReplaceAsync(NavigationKey, "ApplePaySuccess", _parameter);

				return;
			}

			// otherwise cancelled
			await DigitizationCancelAsync(cancellationToken);
		}

		/// <summary>
		/// Executes the cancel command.
		/// </summary>
		private Task ExecuteCancelAsync()
		{
			// The task manager's timeout wrapper supplies the token that DigitizationCancelAsync
			// takes.
			return TaskManager.ExecuteWithTimeout(DigitizationCancelAsync);
		}

		/// <summary>
		/// Execute the cancel command to back to the mycards page.
		/// </summary>
		private Task DigitizationCancelAsync(CancellationToken cancellationToken)
		{
			// Shared by the cancel button, a null result from the controller and a non-activated
			// pass, so all three log the same Cancel click.
			_eventTracker.Click(_parameter?.ProductRef, "Cancel",
				"ApplePayWallet", "CardDetails");
			return _navigationService.DismissModalAsync(NavigationKey, "CardDetails");
		}

		private Task UpdateCodeAsync(string code)
		{
			// The raw text is kept unchecked until confirmation; resetting the error kind clears a
			// stale message as the user types.
			_code = code;
			OneTimePasswordErrorKind = OneTimePasswordErrorKind.NoError;
			return Task.CompletedTask;
		}

		private Task ConfirmAsync()
		{
			return TaskManager.ExecuteWithTimeout(AddPaymentPassRequestAsync);
		}

		/// <summary>
		/// Starts the journey to add a wallet card
		/// </summary>
		private async Task AddPaymentPassRequestAsync(CancellationToken cancellationToken)
		{
			// Incremented before any await and decremented in finally, so the busy state ends even
			// if the card lookup or validation throws.
			IncrementBusyCounter();
			try
			{
				// StartAsync normally loads the card; it is fetched again here only if that left
				// it null.
				if (Card == null)
				{
					var card = await _cardsService.GetCardByCardReferenceAsync(_parameter?.CardRef, cancellationToken: cancellationToken);
					Card = card;
				}

				// Runs even when sending is blocked, so it replaces the error kind set by a failed
				// code request. Example: "12345" gives CodeMustBeSixLong, "12a456" gives
				// MustContainMinimumSixNumbers, "123456" gives NoError.
				var isCodeValidated = ValidateCodeOneTimePassword();

				if (_canSendValidationCode && isCodeValidated)
				{
					try
					{
						// Validate identity to start apple add to wallet journey
						await ValidateIdentityAsync(_code, cancellationToken);
						_eventTracker.Information(_parameter?.ProductRef, "Correct one time password code");

						// Start digitize card
						await StartDigitizeCardAsync(CancellationToken.None);
						// Written only after the whole wallet flow, including its navigation, has
						// returned.
						_eventTracker.Information(_parameter?.ProductRef, "Begin InApp provisioning process");
					}
					catch (ServiceException exception)
					{
						// Only a bad request marks the code invalid; other service errors leave
						// the NoError set by local validation and go to the shared error handler
						// alone.
						if (exception.IsBadRequest)
						{
							OneTimePasswordErrorKind = OneTimePasswordErrorKind.InvalidOneTimePassword;
						}

						await ErrorHandler.HandleInternalErrorAsync(exception);
						// Logged without a product reference, unlike the other events here.
						_eventTracker.Information("Wrong one time password code");
					}
				}
			}
			finally
			{
				DecrementBusyCounter();
			}
		}

		/// <summary>
		/// Starts the digitization of the Card
		/// </summary>
		private async Task StartDigitizeCardAsync(CancellationToken cancellationToken)
		{
			// A null result is treated as a cancellation and dismisses the modal.
			var paymentPassInformation = await _applePayController.DigitizeCardAsync(Card, cancellationToken);
			if (paymentPassInformation == null)
			{
				await DigitizationCancelAsync(cancellationToken);
				return;
			}

			await DidFinishAddingPaymentPassAsync(paymentPassInformation, cancellationToken);
		}

		private bool ValidateCodeOneTimePassword()
		{
			// Check that the code has 6 characters
			if (_code == null || _code.Length != 6)
			{
				OneTimePasswordErrorKind = OneTimePasswordErrorKind.CodeMustBeSixLong;
				return false;
			}

			// Check if only contain digits
			if (!IsDigitsOnly(_code))
			{
				OneTimePasswordErrorKind = OneTimePasswordErrorKind.MustContainMinimumSixNumbers;
				return false;
			}

			OneTimePasswordErrorKind = OneTimePasswordErrorKind.NoError;
			return true;
		}

		private bool IsDigitsOnly(string str)
		{
			foreach (var c in str)
			{
				// char.IsDigit accepts any Unicode decimal digit, not just 0 to 9, so non-ASCII
				// digits also pass.
				if (!char.IsDigit(c))
					return false;
			}
			return true;
		}

		/// <summary>
		/// Executes the send again command
		/// </summary>
		private Task SendAgainAsync()
		{
			_eventTracker.Click(_parameter?.ProductRef, "AppleProvisioningVerificationIdentityAgain");
			// Runs with a cancellation token but without the timeout used by confirm and cancel.
			return TaskManager.ExecuteWithCancellationToken(RequestIdentityValidationAsync);
		}

		/// <summary>
		/// Requests to identity validation
		/// </summary>
		private async Task RequestIdentityValidationAsync(CancellationToken cancellationToken)
		{
			IncrementBusyCounter();
			try
			{
				// Every request uses email with the default context, on load and on resend alike.
				await _identityService.RequestIdentityValidationAsync(VerificationMethod.Email, IdentityVerificationContext.Default, cancellationToken);
				OneTimePasswordErrorKind = OneTimePasswordErrorKind.NoError;
				// A successful resend re-enables confirmation after an earlier failure.
				_canSendValidationCode = true;
			}
			catch (ServiceException exception)
			{
				await HandleCustomExceptionAsync(exception, cancellationToken);
				_eventTracker.DisplayError(_parameter?.ProductRef, "AppleOneTimePassword", exception);
			}
			finally
			{
				DecrementBusyCounter();
			}
		}

		/// <summary>
		/// Handles the custom exception
		/// </summary>
		private async Task HandleCustomExceptionAsync(ServiceException serviceException, CancellationToken cancellationToken)
		{
			// A null exception skips both dialog and handler but still reaches the state reset
			// below.
			if (serviceException != null)
			{
				if (serviceException.IsTooManyRequests)
				{
					var message = GetSpecificErrorMessage(serviceException);
					await _dialogService.ShowAsync(message, string.Empty, Strings.DialogService_ButtonError_Ok, cancellationToken);
				}
				else
				{
					await ErrorHandler.HandleInternalErrorAsync(serviceException);
				}
			}

			// Every failed code request ends here with the limit-exceeded error and sending
			// disabled, whatever the error type.
			OneTimePasswordErrorKind = OneTimePasswordErrorKind.CodeUnavailableLimitExceeded;
			_canSendValidationCode = false;
		}

		/// <summary>
		/// Gets the specific Error Message
		/// </summary>
		private static string GetSpecificErrorMessage(ServiceException serviceException)
		{
			// Both limit types share one message; a null exception or any other type falls to the
			// generic not-sent message.
			return serviceException?.ServiceErrorType switch
			{
				ServiceErrorType.OPTLimitExceeded => Strings.Add_Card_Otp_Limit_Is_Exceeded_Error_Message,
				ServiceErrorType.RequestOPTLimitExceeded => Strings.Add_Card_Otp_Limit_Is_Exceeded_Error_Message,
				ServiceErrorType.OTPExpired => Strings.Add_Card_Otp_Expired_Error_Message,
				ServiceErrorType.InvalidOPT => Strings.Add_Card_Invalid_Otp_Error_Message,
				_ => Strings.ApplePay_Message_Error_Request_Not_Sent
			};
		}

		/// <summary>
		/// Validates the identity using the code
		/// </summary>
		private Task ValidateIdentityAsync(string code, CancellationToken cancellationToken)
		{
			_eventTracker.Click(_parameter?.ProductRef, "AppleProvisioningValidationIdentity");
			return _identityService.ValidateIdentityAsync(code, IdentityVerificationContext.Default, cancellationToken);
		}

		/// <summary>
		/// Launched when the view is loaded
		/// </summary>
		protected override async Task StartAsync(CancellationToken cancellationToken)
		{
			Title = Strings.ApplePay_One_Time_Password_Title;
			// Must run before the card lookup, which uses the CardRef from the parameter.
			await ReadParameterAsync();

			var card = await _cardsService.GetCardByCardReferenceAsync(_parameter?.CardRef, cancellationToken: cancellationToken);
			Card = card;

			_eventTracker.Display(_parameter?.ProductRef, "AppleOneTimePassword");

			// The first code is requested automatically on load, before the verification click is
			// logged.
			await RequestIdentityValidationAsync(cancellationToken);
			_eventTracker.Click(_parameter?.ProductRef, "AppleProvisioningVerificationIdentity");
		}

		/// <summary>
		/// Launched when the navigation parameter is received
		/// </summary>
		private async Task ReadParameterAsync()
		{
			// Without a reader, _parameter stays null and the null-conditional reads below pass
			// null references on.
			if (ParameterReader != null)
			{
				_parameter = await ParameterReader.ReadAsync<CardParameter>();
			}
		}

		/// <summary>
		/// Cleanups this instance.
		/// </summary>
		public override void Cleanup()
		{
			base.Cleanup();

			// Resets state so a reused instance starts with no code, no card and sending disabled.
			_code = string.Empty;
			_parameter = null;
			Card = null;
			OneTimePasswordErrorKind = OneTimePasswordErrorKind.NoError;
			_canSendValidationCode = false;
			_title = string.Empty;
		}
	}
}
