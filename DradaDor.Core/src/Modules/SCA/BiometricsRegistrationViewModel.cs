/*
 * Backs the screen that introduces biometric registration. Starting setup navigates on to PIN
 * creation with a registration flag. Close records a click and moves to the warning page, or,
 * while an error is displayed, acts like the error's primary button. A ScaException from the setup
 * navigation is turned into error data, a display type and an error kind, all kept in fields. The
 * error-button commands and the dialog choices later read that stored kind to decide whether to
 * clear the error or log out.
 */
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Utilities;
using DradaDor.Base.Commands;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Services.Core.Authenticate;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Services.StrongCustomerAuthentication;
using DradaDor.Core.Services.StrongCustomerAuthentication.Enums;
using DradaDor.Core.Services.StrongCustomerAuthentication.Exceptions;
using DradaDor.Localization;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Modules.SCA
{
	public class BiometricsRegistrationViewModel : ViewModelBase
	{
		private readonly IEventTracker _eventTracker;

		private readonly INavigationService _navigationService;

		private readonly IDialogService _dialogService;

		private readonly ILogoutService _logoutService;

		/// <summary>
		/// Backing field for the bound display type; while it is non-zero, close is routed to the
		/// primary-button handler.
		/// </summary>
		private ScaErrorDisplayMessageType _scaErrorDisplayMessageType;

		/// <summary>
		/// Kind of the most recently caught ScaException. It is only replaced when another
		/// exception is caught, so the button handlers always act on the latest failure.
		/// </summary>
		private ScaErrorType _errorType;

		private static string NavigationKey => "BiometricsRegistration";

		public ScaErrorData ErrorData { get; private set; }

		public ScaErrorDisplayMessageType ScaErrorDisplayMessageType
		{
			get
			{
				return _scaErrorDisplayMessageType;
			}
			set
			{
				Set(ref _scaErrorDisplayMessageType, value, "ScaErrorDisplayMessageType");
			}
		}

		public IAsyncCommand CloseAsyncCommand { get; }

		public IAsyncCommand StartTheSetupAsyncCommand { get; }

		public IAsyncCommand ErrorPrimaryButtonAsyncCommand { get; }

		public IAsyncCommand ErrorSecondaryButtonAsyncCommand { get; }

        public BiometricsRegistrationViewModel(ITaskManagerFactory taskManagerFactory,
                                               ICacheUpdateService cacheUpdateService,
                                               IScaManager scaManager,
                                               IEventTracker eventTracker,
                                               INavigationService navigationService,
                                               IDialogService dialogService,
                                               ILogoutService logoutService)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _eventTracker = eventTracker;
            _navigationService = navigationService;
            _dialogService = dialogService;
            _logoutService = logoutService;
            CloseAsyncCommand = Command.Async(ExecuteCloseAsync);
            StartTheSetupAsyncCommand = Command.Async(ExecuteStartTheSetupAsync);
            ErrorPrimaryButtonAsyncCommand = Command.Async(ExecuteErrorPrimaryButtonAsync);
            ErrorSecondaryButtonAsyncCommand = Command.Async(ExecuteErrorSecondaryButtonAsync);
        }

		/// <summary>
		/// Dismisses the error by setting NoError for the five listed kinds. Any other kind leaves
		/// the display as it is. Nothing is awaited, so it returns an already completed task.
		/// </summary>
		private Task ExecuteErrorSecondaryButtonAsync()
		{
			switch (_errorType)
			{
			case ScaErrorType.Generic_Empty_Null_Misformatted_Wrong_Value_InvalidToken_Missing:
			case ScaErrorType.AuthenticationCodeExpired:
			case ScaErrorType.AuthenticationCodeMalformedOrInvalid:
			case ScaErrorType.InternalError:
			case ScaErrorType.ScaDataError:
				ScaErrorDisplayMessageType = ScaErrorDisplayMessageType.NoError;
				break;
			}
			return Task.CompletedTask;
		}

		/// <summary>
		/// An InternalError ends the session and returns to the introductory page, and a
		/// ScaDataError only clears the error display. Every other kind does nothing.
		/// </summary>
		private async Task ExecuteErrorPrimaryButtonAsync()
		{
			switch (_errorType)
			{
			case ScaErrorType.InternalError:
				await LogoutAsync();
				break;
			case ScaErrorType.ScaDataError:
				ScaErrorDisplayMessageType = ScaErrorDisplayMessageType.NoError;
				break;
			}
		}

		private async Task LogoutAsync()
		{
			// Logout runs through the task manager first, so navigation to the introductory page
			// starts only after logout has finished.
			await TaskManager.ExecuteWithCancellationToken(_logoutService.LogoutAsync);
			await _navigationService.NavigateToAsync(NavigationKey, "IntroductivePage");
		}

		private Task ExecuteCloseAsync()
		{
			_eventTracker?.Click("BiometricsCloseClick", NavigationKey, "BiometricsWarning");
			// While any error display is active, closing behaves like the error's primary button
			// instead of leaving the screen.
			if (ScaErrorDisplayMessageType != 0)
			{
				return ExecuteErrorPrimaryButtonAsync();
			}
			return _navigationService?.NavigateToAsync(NavigationKey, "BiometricsWarning");
		}

		private Task ExecuteStartTheSetupAsync()
		{
			return TaskManager.ExecuteWithCancellationToken(StartTheSetupAsync);
		}

		private async Task StartTheSetupAsync(CancellationToken cancellationToken)
		{
			_eventTracker?.Click("BiometricsStartTheSetupClick", NavigationKey, "BiometricsSetup");
			try
			{
				// The registration flag tells the PIN page that it is being opened as part of
				// biometric registration.
				BiometricsParameter navigationParameter = new BiometricsParameter(isRegistration: true);
				if (_navigationService != null)
				{
					await _navigationService.NavigateToAsync(NavigationKey, "PinSet", navigationParameter);
				}
			}
			catch (ScaException ex)
			{
				_errorType = ex.ErrorType;
				ErrorData = ScaExceptionHelper.GetExceptionData(ex);
				// When there is no error data, nothing is shown, although the error kind has
				// already been recorded.
				if (ErrorData != null)
				{
					ScaErrorDisplayMessageType = ScaExceptionHelper.GetScaErrorDisplayMessageType(ex);
					// Only the dialog-box display type opens a dialog here. Other non-zero types
					// stay in the bound property for the view to render, and the view's error
					// buttons then reach the same handlers.
					if (ScaErrorDisplayMessageType == ScaErrorDisplayMessageType.DialogBox)
					{
						// With no primary text, a single-button dialog labelled with the secondary
						// text is shown, and closing it is treated as the secondary choice.
						if (string.IsNullOrWhiteSpace(ErrorData.PrimaryButtonText))
						{
							await _dialogService.ShowAsync(ErrorData.Title, ErrorData.Message, ErrorData.SecondaryButtonText, cancellationToken);
							await ExecuteErrorSecondaryButtonAsync();
						}
						else if (await _dialogService.ShowAsync(ErrorData.Title, ErrorData.Message, ErrorData.SecondaryButtonText, ErrorData.PrimaryButtonText, isOkDestructive:  false, cancellationToken))
						{
							await ExecuteErrorPrimaryButtonAsync();
						}
						else
						{
							await ExecuteErrorSecondaryButtonAsync();
						}
					}
				}
			}
		}

		protected override Task StartAsync(CancellationToken cancellationToken)
		{
			return base.StartAsync(null);
		}
	}
}
