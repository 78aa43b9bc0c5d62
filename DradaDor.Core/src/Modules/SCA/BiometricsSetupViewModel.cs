/*
 * Backs the biometric setup screen, which is reached with a PIN and an all-set description in its
 * navigation parameter. The setup command asks the SCA manager to navigate into biometric
 * registration with those values and the registration flag. "Not now" and close instead go to the
 * all-set page with the PIN and a description meant for a PIN without biometrics. Each path
 * catches ScaException and records the error kind, error data and display type. For the dialog-box
 * type it shows a dialog whose answer goes to the primary or secondary handler, which return to
 * registration, clear the error, fall back to the not-now path or log out, depending on the stored
 * kind.
 */
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Utilities;
using DradaDor.Base.Commands;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Services.Core.Authenticate;
using DradaDor.Base.Sca;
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
	public class BiometricsSetupViewModel : ViewModelBase
	{
		private readonly IScaManager _scaManager;

		private readonly IEventTracker _eventTracker;

		private readonly INavigationService _navigationService;

		private readonly IDialogService _dialogService;

		private readonly ILogoutService _logoutService;

		/// <summary>
		/// Backing field for the bound display type; while it is non-zero, close runs the
		/// primary-button handler instead of finishing.
		/// </summary>
		private ScaErrorDisplayMessageType _scaErrorDisplayMessageType;

		/// <summary>
		/// Kind of the last caught ScaException. The error-button handlers branch on it, so it must
		/// be set before they run.
		/// </summary>
		private ScaErrorType _errorType;

		/// <summary>
		/// PIN read from the navigation parameter in StartAsync and passed on to both exit pages.
		/// Cleanup sets it back to null.
		/// </summary>
		private string _pin;

		/// <summary>
		/// Description from the incoming parameter. It is forwarded only on the biometric
		/// registration path; the not-now path sends a fixed localized string instead.
		/// </summary>
		private string _descriptionForAllSet;

		private static string NavigationKey => "BiometricsSetup";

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

		public IAsyncCommand SetupBiometricAsyncCommand { get; }

		public IAsyncCommand NotNowAsyncCommand { get; }

		public IAsyncCommand ErrorPrimaryButtonAsyncCommand { get; }

		public IAsyncCommand ErrorSecondaryButtonAsyncCommand { get; }

        public BiometricsSetupViewModel(ITaskManagerFactory taskManagerFactory,
                                        ICacheUpdateService cacheUpdateService,
                                        IScaManager scaManager,
                                        IEventTracker eventTracker,
                                        INavigationService navigationService,
                                        IDialogService dialogService,
                                        ILogoutService logoutService)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _scaManager = scaManager;
            _eventTracker = eventTracker;
            _navigationService = navigationService;
            _dialogService = dialogService;
            _logoutService = logoutService;
            CloseAsyncCommand = Command.Async(ExecuteCloseAsync);
            SetupBiometricAsyncCommand = Command.Async(ExecuteSetupBiometricAsync);
            NotNowAsyncCommand = Command.Async(ExecuteNotNowAsync);
            ErrorPrimaryButtonAsyncCommand = Command.Async(ExecuteErrorPrimaryButtonAsync);
            ErrorSecondaryButtonAsyncCommand = Command.Async(ExecuteErrorSecondaryButtonAsync);
        }

		/// <summary>
		/// Secondary choice by error kind. Generic, expired-code and invalid-PIN errors go back to
		/// the registration page. Malformed-code and internal errors clear the display and finish
		/// without biometrics. ScaDataError only clears the display. Backend, lock and unlisted
		/// kinds change nothing.
		/// </summary>
		private async Task ExecuteErrorSecondaryButtonAsync()
		{
			switch (_errorType)
			{
			case ScaErrorType.Generic_Empty_Null_Misformatted_Wrong_Value_InvalidToken_Missing:
			case ScaErrorType.AuthenticationCodeExpired:
			case ScaErrorType.InvalidPin:
				await _navigationService.NavigateToAsync(NavigationKey, "BiometricsRegistration");
				break;
			case ScaErrorType.AuthenticationCodeMalformedOrInvalid:
			case ScaErrorType.InternalError:
				ScaErrorDisplayMessageType = ScaErrorDisplayMessageType.NoError;
				// Runs the token-taking not-now overload through the task manager. That overload
				// records a not-now click and navigates to the all-set page.
				await TaskManager.ExecuteWithCancellationToken(ExecuteNotNowAsync);
				break;
			case ScaErrorType.ScaDataError:
				ScaErrorDisplayMessageType = ScaErrorDisplayMessageType.NoError;
				break;
			case ScaErrorType.BackendServiceNotRespond:
			case ScaErrorType.BiometricsErrorLock:
			case ScaErrorType.BiometricsErrorLockPermanent:
				break;
			}
		}

		/// <summary>
		/// An InternalError logs out and returns to the introductory page, and a ScaDataError only
		/// clears the display. Every other kind is ignored.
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
			await TaskManager.ExecuteWithCancellationToken(_logoutService.LogoutAsync);
			await _navigationService.NavigateToAsync(NavigationKey, "IntroductivePage");
		}

		private Task ExecuteNotNowAsync()
		{
			// Hands the token-taking overload to the task manager, which supplies the cancellation
			// token.
			return TaskManager.ExecuteWithCancellationToken(ExecuteNotNowAsync);
		}

		private Task ExecuteNotNowAsync(CancellationToken cancellationToken)
		{
			_eventTracker?.Click("BiometricsNotNowClick", "BiometricsSetup", "BiometricsSetup");
			return FinishScaRegistrationAsync(cancellationToken);
		}

		private Task ExecuteSetupBiometricAsync()
		{
			_eventTracker?.Click("BiometricsSetupClick", "BiometricsSetup", "BiometricsSetup");
			// The click is recorded before the task manager starts the navigation, so it is
			// tracked even if that navigation then fails.
			return TaskManager.ExecuteWithCancellationToken(NavigateToBiometricsRegistrationAsync);
		}

		private Task ExecuteCloseAsync()
		{
			return TaskManager.ExecuteWithCancellationToken(ExecuteCloseAsync);
		}

		private Task ExecuteCloseAsync(CancellationToken cancellationToken)
		{
			_eventTracker?.Click("BiometricsCloseClick", "BiometricsRegistration", "BiometricsSetup");
			// An active error display turns close into the primary-button action. Otherwise close
			// finishes without biometrics, like not now, but it records a close click instead of a
			// not-now click.
			if (ScaErrorDisplayMessageType != 0)
			{
				return ExecuteErrorPrimaryButtonAsync();
			}
			return FinishScaRegistrationAsync(cancellationToken);
		}

		private async Task FinishScaRegistrationAsync(CancellationToken cancellationToken)
		{
			try
			{
				// No registration flag is set here: the all-set page receives the PIN and the text
				// for a PIN set up without biometrics.
				BiometricsParameter navigationParameter = new BiometricsParameter
				{
					Pin = _pin,
					DescriptionForAllSet = Strings.Biometrics_AllSet_Description_For_Pin_Without_Biometrics
				};
				await _navigationService.NavigateToAsync(NavigationKey, "BiometricsAllSet", navigationParameter);
			}
			catch (ScaException ex)
			{
				_errorType = ex.ErrorType;
				ErrorData = ScaExceptionHelper.GetExceptionData(ex);
				// With no error data, no dialog opens and the display type is left unchanged, but
				// the error kind is still stored.
				if (ErrorData != null)
				{
					ScaErrorDisplayMessageType = ScaExceptionHelper.GetScaErrorDisplayMessageType(ex);
					if (ScaErrorDisplayMessageType == ScaErrorDisplayMessageType.DialogBox)
					{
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

		private async Task NavigateToBiometricsRegistrationAsync(CancellationToken cancellationToken)
		{
			try
			{
				// Carries the registration flag, the PIN and the incoming description to the SCA
				// manager, which performs the navigation into biometrics.
				BiometricsParameter navigationParameter = new BiometricsParameter(isRegistration: true)
				{
					Pin = _pin,
					DescriptionForAllSet = _descriptionForAllSet
				};
				await _scaManager.NavigateToBiometricsAsync(NavigationKey, navigationParameter, cancellationToken);
			}
			catch (ScaException ex)
			{
				_errorType = ex.ErrorType;
				ErrorData = ScaExceptionHelper.GetExceptionData(ex);
				// The display type is stored before the dialog check, so a non-dialog type stays
				// visible to the bound view.
				ScaErrorDisplayMessageType = ScaExceptionHelper.GetScaErrorDisplayMessageType(ex);
				if (ScaErrorDisplayMessageType == ScaErrorDisplayMessageType.DialogBox)
				{
					// With no primary text, a single-button dialog labelled with the secondary
					// text is shown, and closing it counts as the secondary choice.
					if (string.IsNullOrWhiteSpace(ErrorData.PrimaryButtonText))
					{
						await _dialogService.ShowAsync(ErrorData.Title, ErrorData.Message, ErrorData.SecondaryButtonText, cancellationToken);
						await ExecuteErrorSecondaryButtonAsync();
					}
					else if (await _dialogService.ShowAsync(ErrorData.Title, ErrorData.Message, ErrorData.SecondaryButtonText, ErrorData.PrimaryButtonText, isOkDestructive:  false, cancellationToken))
					{
						// Reached only when the two-button dialog returns true; any other answer
						// goes to the secondary handler.
						await ExecuteErrorPrimaryButtonAsync();
					}
					else
					{
						await ExecuteErrorSecondaryButtonAsync();
					}
				}
			}
		}

		protected override async Task StartAsync(CancellationToken cancellationToken)
		{
			await StartAsync(null);
			BiometricsParameter obj = null;
			// When there is no parameter reader, nothing is read, and the PIN and description keep
			// their current values.
			if (base.ParameterReader != null)
			{
				obj = await base.ParameterReader.ReadAsync<BiometricsParameter>();
			}
			// A null parameter likewise leaves both fields unchanged, so the later exits would
			// pass null values on.
			if (obj != null)
			{
				_pin = obj.Pin;
				_descriptionForAllSet = obj.DescriptionForAllSet;
			}
		}

		/// <summary>
		/// Base cleanup runs first, then the PIN and the description are dropped so they are not
		/// kept after the page is cleaned up.
		/// </summary>
		public override void Cleanup()
		{
			base.Cleanup();
			_pin = null;
			_descriptionForAllSet = null;
		}
	}
}
