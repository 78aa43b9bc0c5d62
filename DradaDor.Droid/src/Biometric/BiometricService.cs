/*
 * Runs device authentication on Android and reports whether the device has a secure lock screen or
 * usable biometrics. AuthenticateAsync stores a fresh completion source in _tcs, then, depending
 * on API level and sensors, shows an AndroidX biometric prompt or a credential-confirmation
 * intent, and awaits that source. The source is completed by the callback event handlers, by
 * KeyguardAsyncCommand, or by the dialog click listener. Fields written at the start of a request,
 * such as the prompt texts, the fallback flag, the dialog and the callback, are read by those
 * handlers and reset by Cleanup once a result is set. A stored preference switches native
 * biometrics on or off, and a keystore probe detects changed biometric keys.
 */
using System;
using System.Threading.Tasks;
using Android;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using AndroidX.Biometric;
using AndroidX.Core.Content;
using Java.Lang;
using DradaDor.Base.Commands;
using DradaDor.Base.Essentials;
using DradaDor.Base.Services.Essentials;
using DradaDor.Core.Services.Biometric;
using DradaDor.Localization;
using DradaDor.Base.Utilities;
using Exception = System.Exception;
using Plugin.CurrentActivity;

namespace DradaDor.Droid.Biometric
{
    public class BiometricService : Java.Lang.Object, IBiometricService, IDialogInterfaceOnClickListener
    {
        private static readonly string _keystoreName = "AndroidKeyStore";
        /// <summary>
        /// Request code sent with the credential-confirmation intent in PromptKeyLock; the activity
        /// result returns under this code.
        /// </summary>
        public const int IntentAuthenticate = 210;
        /// <summary>
        /// These error codes are matched in OnAuthenticationError to choose a fail reason and to
        /// decide whether a fallback prompt may start.
        /// </summary>
        private const int NegativeButtonPressedErrorCode = 13;
        private const int ClickOutsideTheBiometricPrompt = 10;
        private const int LockoutPermanentlyErrorCode = 9;
        private const int LockoutErrorCode = 7;
        private const int CancelButtonPressedErrorCode = 5;
        /// <summary>
        /// True while an error from a biometric prompt should still lead to a device-credential
        /// prompt; it is cleared when the fallback starts, so at most one fallback runs per
        /// request.
        /// </summary>
        private bool _withFallback;
        private string _title, _description, _subtitle, _buttonTitle;
        /// <summary>
        /// The pending request. The ?. calls let callbacks that arrive after Cleanup has set it to
        /// null do nothing.
        /// </summary>
        private TaskCompletionSource<BiometricResultBase> _tcs;
        private BiometricCallback _biometricCallback;
        /// <summary>
        /// Set only on the crypto path of ShowBiometricPromptAsync. While it is null,
        /// OnAuthenticationFailedEvent returns at once, so there a failed match leaves the prompt
        /// open for another try.
        /// </summary>
        private BiometricPrompt _biometricDialog;
        private readonly ISecureStorage _secureStorage;
        private readonly IPreferences _preferences;

        /// <summary>
        /// Recreated by every AuthenticateAsync call; running it with true or false completes the
        /// pending request with that success value.
        /// </summary>
        public IAsyncCommand<bool> KeyguardAsyncCommand { get; private set; }

        public BiometricService(ISecureStorage secureStorage, IPreferences preferences)
        {
            _secureStorage = secureStorage;
            _preferences = preferences;
        }

        public bool IsPhoneSecure()
        {
            // Passing no type makes IsBiometricAvailable test for weak-class biometrics.
            return CanAuthenticateWithKeyguard() || IsBiometricAvailable();
        }

        public async Task<BiometricResultBase> AuthenticateAsync(string title,
            string description,
            string subtitle,
            string buttonTitle,
            bool withCrypto,
            bool withFallback,
            BiometricType biometricType,
            System.Threading.CancellationToken cancellationToken)
        {
            // Null texts fall back to localized defaults; subtitle has no default and is passed on
            // as given.
            title = title ?? Strings.Payment_Authentication_Title;
            description = description ?? Strings.Payment_Authentication_Description;
            buttonTitle = buttonTitle ?? Strings.Biometric_Cancel_Authentication;
            KeyguardAsyncCommand = Command<bool>.Async(OnKeyguardIntentResponseReceivedAsync);
            // A request still pending is cancelled before being replaced, so its caller's await
            // throws a cancellation exception instead of hanging.
            _tcs?.TrySetCanceled();
            _tcs = new TaskCompletionSource<BiometricResultBase>();

            // When the device has no secure lock screen, the request fails at once instead of
            // leaving the caller waiting.
            if (CanAuthenticateWithKeyguard())
            {
                _withFallback = withFallback;
                bool deviceHasBiometric = IsBiometricAvailable(biometricType);
                // Example: API 29 with a sensor shows the biometric prompt and keeps the fallback;
                // API 30 without a sensor shows a credential-only prompt; API 28 without a sensor
                // opens the keyguard intent. On P and later, with a weak biometric available,
                // Credentials also takes this first branch.
                if (Build.VERSION.SdkInt >= BuildVersionCodes.P && deviceHasBiometric)
                {
                    await ShowBiometricPromptAsync(title,
                        description,
                        subtitle,
                        buttonTitle,
                        biometricType,
                        withCrypto);
                }
                else if (Build.VERSION.SdkInt > BuildVersionCodes.Q &&
                         (biometricType == BiometricType.Credentials || !deviceHasBiometric))
                {
                    // The prompt below already accepts only the device credential, so a further
                    // fallback would repeat it.
                    _withFallback = false;
                    await ShowBiometricPromptAsync(title, 
                        description,
                        subtitle,
                        buttonTitle,
                        BiometricType.Credentials,
                        withCrypto);
                }
                else
                {
                    PromptKeyLock(title, description);
                }
            }
            else
            {
                _tcs.TrySetResult(new AndroidBiometricResult(false));
            }

            // Completes only when a handler, the keyguard command or the dialog listener sets the
            // source, or when a newer request cancels it.
            return await _tcs.Task;
        }

        public LocalAuthType GetLocalAuthTypeBiometrics()
        {
            bool isFingerprintPresent = BiometricAvailability(BiometricType.Fingerprint);
            // Face counts only when the weak-class biometric check passes and the system also
            // reports the face feature.
            bool isFaceUnlockPresent = BiometricAvailability(BiometricType.FaceId) &&
                Android.App.Application.Context.PackageManager.HasSystemFeature(Android.Content.PM.PackageManager.FeatureFace);

            if (isFaceUnlockPresent && isFingerprintPresent)
            {
                return LocalAuthType.Multiple;
            }
            
            if (isFingerprintPresent)
            {
                return LocalAuthType.Fingerprint;
            }

            if (isFaceUnlockPresent)
            {
                return LocalAuthType.FaceId;
            }

            return LocalAuthType.None;
        }

        public bool IsPhoneSecureForBiometrics(BiometricType biometricType = BiometricType.None)
        {
            return IsBiometricAvailable(biometricType);
        }

        /// <summary>
        /// Returns true only when loading the keystore or building the signature crypto object for
        /// key throws; the stored signature for key is then deleted. A missing store or alias
        /// counts as unchanged.
        /// </summary>
        public bool HasBiometricsChanged(string key)
        {
            bool hasChanged;
            try
            {
                var keystore = Java.Security.KeyStore.GetInstance(_keystoreName);

                // AndroidKeyStore must be loaded, here without a parameter, before aliases can be
                // queried.
                keystore?.Load(null);

                if (keystore == null || !keystore.ContainsAlias(key))
                {
                    hasChanged = false;
                }
                else
                {
                    Com.Veltalix.Cryptohelper.CryptoObjectHelper.GetCryptoObjectSignature(key);
                    hasChanged = false;
                }
            }
            catch (Exception)
            {
                hasChanged = true;
                Com.Veltalix.Cryptohelper.CryptoObjectHelper.DeleteCryptoObjectSignature(key);
            }

            return hasChanged;
        }

        public bool IsNativeBiometricsActivated()
        {
            // Shares its key with NativeBiometricsToggleActivation; the default is off when
            // nothing has been stored.
            return _preferences.Get("NativeBiometricsActiveState", false);
        }

        public void NativeBiometricsToggleActivation(bool activate)
        {
            _preferences.Set("NativeBiometricsActiveState", activate);
        }

        private Task OnKeyguardIntentResponseReceivedAsync(bool arg)
        {
            _tcs?.TrySetResult(new AndroidBiometricResult(arg));
            return _tcs?.Task;
        }

        private static bool BiometricAvailability(BiometricType biometricType)
        {
            // Without the USE_BIOMETRIC permission, biometrics are reported as unavailable without
            // asking BiometricManager.
            if (Android.App.Application.Context.CheckCallingOrSelfPermission(Manifest.Permission.UseBiometric)
                != Permission.Granted)
            {
                return false;
            }

            using var biometricManager = BiometricManager.From(Android.App.Application.Context);
            // Only Fingerprint requires the strong class; None, FaceId and Credentials are all
            // checked against the weak class.
            int authenticateType = biometricType == BiometricType.Fingerprint
                ? BiometricManager.Authenticators.BiometricStrong
                : BiometricManager.Authenticators.BiometricWeak;

            return biometricManager.CanAuthenticate(authenticateType) == BiometricManager.BiometricSuccess;
        }

        private bool IsBiometricAvailable(BiometricType biometricType = BiometricType.None)
        {
            // Below API 23 biometrics are always reported as unavailable.
            if (Build.VERSION.SdkInt < BuildVersionCodes.M)
            {
                return false;
            }

            return BiometricAvailability(biometricType);
        }

        private static bool CanAuthenticateWithKeyguard()
        {
            return Android.App.Application.Context.GetSystemService(Context.KeyguardService) is Android.App
                .KeyguardManager keyguardManager && keyguardManager.IsKeyguardSecure;
        }

        private void PromptKeyLock(string title, string description)
        {
            // Also reached from the fallback in OnAuthenticationError, so the secure-keyguard
            // check is repeated; when it fails, the request completes as unsuccessful.
            var keyguardManager = (Android.App.KeyguardManager) Android.App.Application.Context.GetSystemService(
                Context.KeyguardService);
            if (keyguardManager != null && keyguardManager.IsKeyguardSecure)
            {
                var intent = keyguardManager.CreateConfirmDeviceCredentialIntent(title, description);
                CrossCurrentActivity.Current.Activity.StartActivityForResult(intent, IntentAuthenticate);
            }
            else
            {
                _tcs?.TrySetResult(new AndroidBiometricResult(false));
            }
        }

        private async Task ShowBiometricPromptAsync(string title,
            string description,
            string subtitle,
            string buttonTitle,
            BiometricType biometricType,
            bool withCryptoObject = false)
        {
            // Kept so that OnAuthenticationError can show a fallback prompt with the same texts.
            _title = title;
            _description = description;
            _subtitle = subtitle;
            _buttonTitle = buttonTitle;

            // Each prompt gets a new callback; the previous one is unsubscribed and disposed
            // first.
            SubscribeToEvents();

            BiometricPrompt.PromptInfo.Builder builder = new AndroidX.Biometric.BiometricPrompt.PromptInfo.Builder()
                .SetTitle(title)
                .SetSubtitle(subtitle)
                .SetDescription(description)
                .SetConfirmationRequired(false);

            // The AndroidX builder rejects a negative button when device-credential authentication
            // is allowed, so it is added only for biometric prompts.
            if (biometricType != BiometricType.Credentials)
            {
                builder.SetNegativeButtonText(buttonTitle);
            }
            
            // Fingerprint allows only strong biometrics and Credentials only the device
            // credential; other types keep the builder's default authenticators.
            if (biometricType == BiometricType.Fingerprint)
            {
                builder.SetAllowedAuthenticators(BiometricManager.Authenticators.BiometricStrong);
            }
            else if (biometricType == BiometricType.Credentials)
            {
                builder.SetAllowedAuthenticators(BiometricManager.Authenticators.DeviceCredential);
            }

            var info = builder.Build();
            var userName = await _secureStorage.GetAsync("UserName");
            // The alias key is built from the stored user name; for user name "u1" it is
            // "Sca_u1_KeyringId".
            string keyringKey = string.Format("Sca_{0}_KeyringId", userName);
            var keyringAlias = await _secureStorage.GetAsync(keyringKey);

            // The crypto prompt is kept in _biometricDialog so a failed match can cancel it;
            // without a stored alias it authenticates without a crypto object.
            if (withCryptoObject)
            {
                _biometricDialog = new BiometricPrompt((AndroidX.Fragment.App.FragmentActivity)CrossCurrentActivity.Current.Activity,
                    Android.App.Application.Context.MainExecutor, _biometricCallback);

                if (!string.IsNullOrWhiteSpace(keyringAlias))
                {
                    var crypto = Com.Veltalix.Cryptohelper.CryptoObjectHelper.GetCryptoObjectSignature(keyringAlias);
                    _biometricDialog.Authenticate(info, crypto);
                }
                else
                {
                    _biometricDialog.Authenticate(info);
                }
            }
            else
            {
                // This prompt stays local, so _biometricDialog remains null on this path.
                using var prompt = new BiometricPrompt((AndroidX.Fragment.App.FragmentActivity)CrossCurrentActivity.Current.Activity,
                    Android.App.Application.Context.MainExecutor, _biometricCallback);
                prompt.Authenticate(info);
            }
        }

        /// <summary>
        /// Unsubscribing first keeps further events of this prompt from reaching the handlers; on
        /// the crypto path the result carries the unlocked crypto object.
        /// </summary>
        private void OnAuthenticationSucceeded(object sender, BiometricPrompt.AuthenticationResult result)
        {
            UnsubscribeFromEvents();
            
            _tcs?.TrySetResult(new AndroidBiometricResult(true, result));
            Cleanup();
            _biometricDialog = null;
        }

        private void OnAuthenticationFailedEvent(object sender, EventArgs eventArgs)
        {
            if (_biometricDialog == null)
            {
                return;
            }

            // Cleanup runs before the cancellation, so an error callback that follows finds no
            // pending source and no fallback flag.
            _tcs?.TrySetResult(new AndroidBiometricResult(false));
            Cleanup();

            _biometricDialog?.CancelAuthentication();
            _biometricDialog = null;
        }

        private void OnAuthenticationError(object sender, int errorCode)
        {
            UnsubscribeFromEvents();

            // Example: 13 maps to UserCancelled, 7 to LockedOut, and any unlisted code such as 11
            // to Error.
            var reason = errorCode switch
            {
                CancelButtonPressedErrorCode or ClickOutsideTheBiometricPrompt or NegativeButtonPressedErrorCode =>
                    BiometricFailReasonType.UserCancelled,
                LockoutErrorCode or LockoutPermanentlyErrorCode => BiometricFailReasonType.LockedOut,
                _ => BiometricFailReasonType.Error
            };

            // Any error except the negative button starts the fallback when it is enabled, a
            // lockout included. The pending source stays open, so the caller keeps awaiting the
            // credential result.
            if (_withFallback && errorCode != NegativeButtonPressedErrorCode)
            {
                _withFallback = false;
                _biometricDialog = null;

                if (Build.VERSION.SdkInt > BuildVersionCodes.Q)
                {
                    // The event handler is synchronous, so the async prompt is started without
                    // being awaited.
                    TaskUtilities.FireAndForgetSafeAsync(ShowBiometricPromptAsync(_title,
                        _description,
                        _subtitle,
                        _buttonTitle, 
                        BiometricType.Credentials,
                        false));
                }
                else
                {
                    PromptKeyLock(_title, _description);
                }

                return;
            }

            // With no fallback left, the request ends as unsuccessful with the mapped reason.
            _tcs?.TrySetResult(new AndroidBiometricResult(false)
            {
                BiometricFailReasonType = reason
            });

            Cleanup();
            _biometricDialog = null;
        }

        /// <summary>
        /// Any button of a dialog that uses this listener ends the pending request as unsuccessful.
        /// </summary>
        public void OnClick(IDialogInterface dialog, int which)
        {
            _tcs?.TrySetResult(new AndroidBiometricResult(false));
            Cleanup();
        }

        private void SubscribeToEvents()
        {
            // Removing the old handlers first keeps them from stacking across requests.
            UnsubscribeFromEvents();
            
            _biometricCallback = new BiometricCallback();
            _biometricCallback.OnAuthenticationSucceededEvent += OnAuthenticationSucceeded;
            _biometricCallback.OnAuthenticationFailedEvent += OnAuthenticationFailedEvent;
            _biometricCallback.OnAuthenticationErrorEvent += OnAuthenticationError;
        }

        private void UnsubscribeFromEvents()
        {
            if (_biometricCallback != null)
            {
                _biometricCallback.OnAuthenticationSucceededEvent -= OnAuthenticationSucceeded;
                _biometricCallback.OnAuthenticationFailedEvent -= OnAuthenticationFailedEvent;
                _biometricCallback.OnAuthenticationErrorEvent -= OnAuthenticationError;
                _biometricCallback.Dispose();
                _biometricCallback = null;
            }
        }

        /// <summary>
        /// Nulling _tcs makes later callbacks do nothing; _biometricDialog is left as it is, and
        /// the callers clear it themselves.
        /// </summary>
        private void Cleanup()
        {
            _tcs = null;
            _title = string.Empty;
            _description = string.Empty;
            _subtitle = string.Empty;
            _buttonTitle = string.Empty;
            _withFallback = false;
        }
    }
}
