/*
 * Drives a payment authentication screen. StartAsync reads a PaymentAuthParameter to choose the
 * method and the first status. UpdateAuthenticationInformation turns _paymentAuthStatus into the
 * text, animation and alternative-button visibility the view binds to. The trigger and alternative
 * commands start authentication through the authentication controller and pass this instance as
 * the IPaymentAuthListener. The OnVerify* callbacks then move the status and refresh the display.
 * _paymentAuthMethod and _paymentAuthStatus are shared by every command and callback, so
 * StartAsync has to run before the trigger command does anything useful.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.ViewServices;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Services.Payment;
using DradaDor.Core.Services.Payment.Providers.EPay;
using DradaDor.Models.Enums.Payment;
using DradaDor.Localization;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Base.Commands;
using DradaDor.Base.Utilities;
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Cache;

namespace DradaDor.Core.Modules.Payment
{
    public class VeltalixPayAuthViewModel : ViewModelBase, IPaymentAuthListener
    {
        private const string Tag = "Wallet - VeltalixPayAuthViewModel";
        /// <summary>
        /// Caps how many UserCanceled errors during fingerprint authentication are absorbed by
        /// cancelling quietly. If each cancel finishes before the next error, counts 0 to 4 are
        /// absorbed, which is five errors. The sixth error shows FingerPrintError and resets the
        /// count to 0.
        /// </summary>
        private const int MaxBiometricsCancelErrorCount = 5;

        private readonly IEPayController _ePayController;
        private readonly IEpayAuthenticationController _epayAuthenticationController;
        private readonly IEventTracker _eventTracker;
        private readonly IDialogService _dialogService;

        private PaymentAuthMethod _paymentAuthMethod;
        private PaymentAuthStatus _paymentAuthStatus;
        private PaymentAuthAnimationType _paymentAuthAnimationType;
        private string _authInformation;
        private string _authDescription;
        private bool _isAlternativeAuthButtonVisible;
        /// <summary>
        /// Incremented only after a quiet cancel completes in HandleBiometricCancelErrorAsync, and
        /// compared against MaxBiometricsCancelErrorCount in OnVerifyError.
        /// </summary>
        private int _biometricsCancelErrorCount;
        /// <summary>
        /// Lets methods other than FingerPrint be triggered only once per StartAsync, while
        /// FingerPrint is triggered on every call of the trigger command.
        /// </summary>
        private bool _isFirstAuthentication;
        private readonly IAsyncCommand _trackDeviceCvmVerifierAsyncCommand;
        private readonly IAsyncCommand _paymentServiceErrorAsyncCommand;

        public string AuthInformation
        {
            get => _authInformation;
            private set => Set(ref _authInformation, value);
        }

        public string AuthDescription
        {
            get => _authDescription;
            private set => Set(ref _authDescription, value);
        }

        public PaymentAuthAnimationType PaymentAuthAnimationType
        {
            get => _paymentAuthAnimationType;
            private set => Set(ref _paymentAuthAnimationType, value);
        }

        public bool IsAlternativeAuthButtonVisible
        {
            get => _isAlternativeAuthButtonVisible;
            private set => Set(ref _isAlternativeAuthButtonVisible, value);
        }

        public IAsyncCommand CloseAsyncCommand { get; }

        public IAsyncCommand AlternativeAuthAsyncCommand { get; }

        public IAsyncCommand TriggerPaymentAuthIfNeededAsyncCommand { get; }

        public IAsyncCommand CancelPaymentAuthIfNeededAsyncCommand { get; }

        /// <summary>
        /// Set by the view and may be null, so every use checks for null first; without it the
        /// screen cannot close itself.
        /// </summary>
        public IReverseAsyncCommand CloseAuthenticationScreenReverseAsyncCommand { private get; set; }

        public VeltalixPayAuthViewModel(IEPayController ePayController,
                                       IEpayAuthenticationController epayAuthenticationController,
                                       IEventTracker eventTracker,
                                       ITaskManagerFactory taskManagerFactory,
                                       ICacheUpdateService cacheUpdateService,
                                       IDialogService dialogService,
                                       IScaManager scaManager)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _ePayController = ePayController;
            _epayAuthenticationController = epayAuthenticationController;
            _eventTracker = eventTracker;
            _dialogService = dialogService;

            AlternativeAuthAsyncCommand = Command.Async(TriggerAlternativeAuthAsync);
            TriggerPaymentAuthIfNeededAsyncCommand = Command.Async(TriggerPaymentAuthIfNeededAsync);
            CancelPaymentAuthIfNeededAsyncCommand = Command.Async(CancelPaymentAuthIfNeededAsync);
            CloseAsyncCommand = Command.Async(CloseAsync);
            _paymentServiceErrorAsyncCommand = Command.Async(PaymentServiceErrorAsync);
            _trackDeviceCvmVerifierAsyncCommand = Command.Async(TrackDeviceCvmVerifierAsync);
        }

        private Task TrackDeviceCvmVerifierAsync()
        {
            // Besides logging, this switches the screen to the Error state through TrackError.
            TrackError("Error DeviceCVMVerifier is null");
            return Task.CompletedTask;
        }

        private async Task PaymentServiceErrorAsync()
        {
            // The error dialog is awaited, so the screen closes only after the user has dismissed
            // it.
            await TaskManager.ExecuteWithCancellationToken(ct =>
                _dialogService.ShowErrorAsync(Strings.VeltalixPay_Payment_Service_Not_Enabled, ct));

            TrackError("Error Payment Service is unavailable");
            await CloseAsyncCommand.ExecuteAsync();
        }

        private void TrackError(string message)
        {
            _eventTracker.Diagnostic(Tag, message);
            // The status must be set before the refresh, because UpdateAuthenticationInformation
            // reads it.
            _paymentAuthStatus = PaymentAuthStatus.Error;
            UpdateAuthenticationInformation();
        }

        private async Task CloseAsync()
        {
            _eventTracker.Click("EpayAuthenticationClose");
            _eventTracker.Diagnostic(Tag, "Authentication screen closing");
            // Any close without a successful result is reported as a cancellation.
            // CancellationToken.None keeps that report from being cut short while the screen goes
            // away.
            if (_paymentAuthStatus != PaymentAuthStatus.Succeed)
            {
                await _ePayController.AuthenticationCanceledAsync(CancellationToken.None);
            }

            if (CloseAuthenticationScreenReverseAsyncCommand != null)
            {
                _eventTracker.Diagnostic(Tag, "Screen closed");
                await CloseAuthenticationScreenReverseAsyncCommand.ExecuteAsync();
            }
        }

        private Task CancelPaymentAuthIfNeededAsync()
        {
            _eventTracker.Diagnostic(Tag, "Cancel biometric authentication if needed");
            // Only fingerprint authentication is cancelled here; other methods, including
            // Biometric, are left running.
            if (_paymentAuthMethod != PaymentAuthMethod.FingerPrint
                || _epayAuthenticationController == null)
            {
                return Task.CompletedTask;
            }

            _eventTracker.Diagnostic(Tag, "Authentication canceled");
            // Fire-and-forget, so the command completes at once and any exception goes to
            // ErrorHandler instead of the caller.
            TaskUtilities.FireAndForgetSafeAsync(TaskManager.ExecuteWithCancellationToken(ct =>
                _epayAuthenticationController.CancelPaymentAuthenticationAsync(ct)), ErrorHandler);
            return Task.CompletedTask;
        }

        private Task TriggerPaymentAuthIfNeededAsync()
        {
            if (_paymentAuthMethod == PaymentAuthMethod.Unknown)
            {
                _eventTracker.Diagnostic(Tag, "Error or unsupported authentication method");
                return Task.CompletedTask;
            }

            // Once authentication has succeeded, the trigger command closes the screen instead of
            // authenticating again. This is how methods other than FingerPrint leave the screen,
            // since OnVerifySuccess closes it only for FingerPrint.
            if (_paymentAuthStatus == PaymentAuthStatus.Succeed)
            {
                if (CloseAuthenticationScreenReverseAsyncCommand != null)
                {
                    return CloseAuthenticationScreenReverseAsyncCommand.ExecuteAsync();
                }

                _eventTracker.Diagnostic(Tag, "Succeed authentication not handled");
                return Task.CompletedTask;
            }

            _eventTracker.Diagnostic(Tag, "Start authentication if needed");
            // Example: with Biometric, the first call starts authentication and clears the flag,
            // and later calls return without starting it. With FingerPrint, every call starts
            // authentication again.
            if (_isFirstAuthentication || _paymentAuthMethod == PaymentAuthMethod.FingerPrint)
            {
                if (_epayAuthenticationController != null)
                {
                    _eventTracker.Diagnostic(Tag, "Authentication started");
                    _isFirstAuthentication = false;
                    return TaskManager.ExecuteWithCancellationToken(ct =>
                        _epayAuthenticationController.TriggerPaymentAuthenticationAsync(this, _paymentAuthMethod, ct));
                }
            }
            return Task.CompletedTask;
        }


        private Task TriggerAlternativeAuthAsync()
        {
            if (_epayAuthenticationController == null)
            {
                _eventTracker.Diagnostic(Tag, "Cancel error skipped");
                return Task.CompletedTask;
            }

            _eventTracker.Click("EpayAlternativeAuthentication");
            _eventTracker.Diagnostic(Tag, "Alternative authentication used");
            // Switching to NoCvm also turns off the fingerprint-only paths in OnVerifyError,
            // OnVerifyFailed, OnVerifySuccess and the cancel command for the rest of this session.
            _paymentAuthMethod = PaymentAuthMethod.NoCvm;
            return TaskManager.ExecuteWithCancellationToken(ct =>
                _epayAuthenticationController.TriggerPaymentAuthenticationAsync(this, _paymentAuthMethod, ct));
        }

        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            // Ongoing is the default. Both FingerPrint and Biometric show FingerPrintOngoing, but
            // only FingerPrint gets the fingerprint-specific handling elsewhere.
            _paymentAuthStatus = PaymentAuthStatus.Ongoing;

            if (ParameterReader != null)
            {
                _paymentAuthMethod = (await ParameterReader.ReadAsync<PaymentAuthParameter>()).PaymentAuthMethod;
                _eventTracker.Diagnostic(Tag, $"Authentication method : {_paymentAuthMethod}");
                if (_paymentAuthMethod == PaymentAuthMethod.FingerPrint
                    || _paymentAuthMethod == PaymentAuthMethod.Biometric)
                {
                    _paymentAuthStatus = PaymentAuthStatus.FingerPrintOngoing;
                }
                _isFirstAuthentication = true;
            }
            else
            {
                // Without a parameter the method keeps its current value, and the screen shows the
                // generic error.
                _eventTracker.Diagnostic(Tag, "Required parameter is missing");
                _paymentAuthStatus = PaymentAuthStatus.Error;
            }

            UpdateAuthenticationInformation();
            // Sent after the refresh, so the status event from UpdateAuthenticationInformation is
            // logged before this method event.
            _eventTracker.Display("EpayAuthentication", new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("EpayAuthenticationMethod", _paymentAuthMethod.ToString())
            });
        }

        /// <summary>
        /// paymentAuthError matters only in the Error case, where BioWeakAuth swaps in the
        /// weak-authentication texts. Every call first logs the current status as a display event.
        /// </summary>
        private void UpdateAuthenticationInformation(PaymentAuthError? paymentAuthError = null)
        {
            _eventTracker.Display("EpayAuthentication", new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("PaymentAuthStatus", _paymentAuthStatus.ToString())
            });

            // The description is cleared on each refresh, so it only holds text while the
            // weak-authentication error is shown.
            _authDescription = string.Empty;
            switch (_paymentAuthStatus)
            {
                case PaymentAuthStatus.Ongoing:
                    AuthInformation = Strings.Payment_Auth_Method_Detection_In_Progress;
                    PaymentAuthAnimationType = PaymentAuthAnimationType.None;
                    IsAlternativeAuthButtonVisible = false;
                    break;
                case PaymentAuthStatus.FingerPrintOngoing:
                    AuthInformation = Strings.Payment_Auth_FingerPrint_In_Progress;
                    PaymentAuthAnimationType = PaymentAuthAnimationType.FingerPrintOn;
                    IsAlternativeAuthButtonVisible = false;
                    break;
                case PaymentAuthStatus.FingerPrintError:
                    AuthInformation = Strings.Payment_Auth_FingerPrint_Error;
                    PaymentAuthAnimationType = PaymentAuthAnimationType.FingerPrintError;
                    IsAlternativeAuthButtonVisible = true;
                    break;
                case PaymentAuthStatus.Error:
                    AuthInformation = Strings.Payment_Authentication_Error;
                    if (paymentAuthError.HasValue && paymentAuthError == PaymentAuthError.BioWeakAuth)
                    {
                        AuthInformation = Strings.Payment_Auth_Weak_Authentication;
                        AuthDescription = Strings.Payment_Auth_Weak_Authentication_Description;
                    }
                    PaymentAuthAnimationType = PaymentAuthAnimationType.Error;
                    IsAlternativeAuthButtonVisible = false;
                    break;
                case PaymentAuthStatus.Succeed:
                    AuthInformation = Strings.Payment_Auth_Success;
                    PaymentAuthAnimationType = PaymentAuthAnimationType.Succeed;
                    IsAlternativeAuthButtonVisible = false;
                    break;
            }
        }

        /// <summary>
        /// Called back during authentication. For FingerPrint, a UserCanceled error under the cap
        /// only cancels quietly and returns with the screen unchanged. Any other FingerPrint error
        /// shows FingerPrintError, which reveals the alternative button. Errors from other methods
        /// show Error.
        /// </summary>
        public void OnVerifyError(int errorCode, string errorMessage, PaymentAuthError paymentAuthError)
        {
            _eventTracker.Diagnostic(Tag, $"Error on authentication : {paymentAuthError}/{errorCode}/{errorMessage}");
            if (_paymentAuthMethod == PaymentAuthMethod.FingerPrint)
            {
                if (paymentAuthError == PaymentAuthError.UserCanceled
                    && _biometricsCancelErrorCount < MaxBiometricsCancelErrorCount)
                {
                    TaskUtilities.FireAndForgetSafeAsync(HandleBiometricCancelErrorAsync(), ErrorHandler);
                    return;
                }

                // Resetting here gives the next fingerprint attempt the full allowance of quiet
                // cancels again.
                _biometricsCancelErrorCount = 0;
                _paymentAuthStatus = PaymentAuthStatus.FingerPrintError;
            }
            else
            {
                _paymentAuthStatus = PaymentAuthStatus.Error;
            }

            UpdateAuthenticationInformation(paymentAuthError);
            _eventTracker.Information("EPay - Authentication failed");
        }

        private async Task HandleBiometricCancelErrorAsync()
        {
            if (_epayAuthenticationController == null)
            {
                _eventTracker.Diagnostic(Tag, "Cancel error skipped");
                return;
            }

            _eventTracker.Diagnostic(Tag, "Cancel error handled");
            await TaskManager.ExecuteWithCancellationToken(ct =>
                _epayAuthenticationController.CancelPaymentAuthenticationAsync(ct));
            // Counted only once the cancel completes; if it throws, the count stays the same.
            _biometricsCancelErrorCount++;
        }

        /// <summary>
        /// For FingerPrint a failed match is ignored, so the screen stays in FingerPrintOngoing and
        /// the user can try again. Other methods switch to Error.
        /// </summary>
        public void OnVerifyFailed()
        {
            _eventTracker.Diagnostic(Tag, "Authentication failed");
            if (_paymentAuthMethod == PaymentAuthMethod.FingerPrint)
            {
                return;
            }

            _paymentAuthStatus = PaymentAuthStatus.Error;
            UpdateAuthenticationInformation();
        }

        public void OnVerifyHelp(int helpCode, string helpMessage)
        {
            _eventTracker.Diagnostic(Tag, $"Authentication help : {helpCode}/{helpMessage}");
        }

        public void OnVerifySuccess()
        {
            _eventTracker.Information("EPay - Authentication succeed");
            _eventTracker.Diagnostic(Tag, "Authentication succeed");
            _paymentAuthStatus = PaymentAuthStatus.Succeed;
            UpdateAuthenticationInformation();

            // Only FingerPrint closes itself on success. Other methods wait for the trigger or
            // close command.
            if (_paymentAuthMethod == PaymentAuthMethod.FingerPrint)
            {
                // Read once into a local, so a null assigned after the check cannot be executed.
                var closeCommand = CloseAuthenticationScreenReverseAsyncCommand;
                if (closeCommand == null)
                {
                    return;
                }

                TaskUtilities.FireAndForgetSafeAsync(closeCommand.ExecuteAsync(), ErrorHandler);
            }
        }

        /// <summary>
        /// Backing fields are reset directly, so no change notifications are raised.
        /// _isFirstAuthentication goes back to true so the next StartAsync can trigger once again.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();
            _paymentAuthMethod = PaymentAuthMethod.Unknown;
            _paymentAuthAnimationType = PaymentAuthAnimationType.None;
            _authInformation = null;
            _isAlternativeAuthButtonVisible = false;
            _biometricsCancelErrorCount = 0;
            _isFirstAuthentication = true;
        }
    }
}
