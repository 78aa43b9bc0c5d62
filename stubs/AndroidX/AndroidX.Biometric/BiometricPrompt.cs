// Stand-in for AndroidX Biometric's androidx.biometric.BiometricPrompt: the system prompt that asks
// the user for a biometric or the device credential. When the device cannot authenticate with the
// allowed authenticators (no biometrics enrolled, by default) the callback gets the error at once,
// as on Android; otherwise the prompt stays shown (BiometricPrompt.Showing) until the host answers
// it as the user would (Succeed, Fail, Cancel). The time of the last biometric success is kept, as
// the key store keeps it for the keys bound to the user's biometric.
using System;
using Android.Runtime;
using AndroidX.Fragment.App;
using Java.Util.Concurrent;

namespace AndroidX.Biometric
{
    [Register("androidx/biometric/BiometricPrompt", DoNotGenerateAcw = true)]
    public class BiometricPrompt : Java.Lang.Object
    {
        public const int ErrorUserCanceled = 10;
        public const int ErrorNegativeButton = 13;

        readonly FragmentActivity activity;
        readonly IExecutor executor;
        readonly AuthenticationCallback callback;
        CryptoObject crypto;

        public BiometricPrompt(FragmentActivity activity, IExecutor executor, AuthenticationCallback callback)
        {
            this.activity = activity ?? throw new Java.Lang.IllegalArgumentException("FragmentActivity must not be null.");
            this.executor = executor;
            this.callback = callback ?? throw new Java.Lang.IllegalArgumentException("AuthenticationCallback must not be null.");
        }

        /// <summary>Host: the prompt on screen, or null.</summary>
        public static BiometricPrompt Showing { get; private set; }

        /// <summary>When the user last passed a prompt that asked for a biometric (the keys bound to it may sign for a while), or null.</summary>
        public static DateTime? LastBiometricSuccess { get; private set; }

        /// <summary>Host: what the prompt shows.</summary>
        public PromptInfo Info { get; private set; }

        public void Authenticate(PromptInfo info) => Authenticate(info, null);

        public void Authenticate(PromptInfo info, CryptoObject cryptoObject)
        {
            Info = info ?? throw new Java.Lang.IllegalArgumentException("PromptInfo cannot be null.");
            crypto = cryptoObject;
            if (!BiometricManager.CanAuthenticate(activity, info.AllowedAuthenticators)) {
                Deliver(() => callback.OnAuthenticationError(BiometricManager.BiometricErrorNoneEnrolled, new Java.Lang.String("No biometrics enrolled.")));
                return;
            }
            Showing = this;
        }

        public void CancelAuthentication()
        {
            if (Showing != this)
                return;
            Showing = null;
            Deliver(() => callback.OnAuthenticationError(ErrorUserCanceled, new Java.Lang.String("Authentication canceled.")));
        }

        /// <summary>Host: the user authenticated.</summary>
        public void Succeed()
        {
            Showing = null;
            if ((Info.AllowedAuthenticators & BiometricManager.Authenticators.BiometricStrong) != 0)
                LastBiometricSuccess = DateTime.UtcNow;
            Deliver(() => callback.OnAuthenticationSucceeded(new AuthenticationResult(crypto)));
        }

        /// <summary>Host: a biometric was presented and not recognised (the prompt stays).</summary>
        public void Fail() => Deliver(() => callback.OnAuthenticationFailed());

        /// <summary>Host: the user pressed the negative button.</summary>
        public void Cancel()
        {
            Showing = null;
            Deliver(() => callback.OnAuthenticationError(ErrorNegativeButton, new Java.Lang.String(Info?.NegativeButtonText ?? "Cancel")));
        }

        void Deliver(Action action)
        {
            if (executor != null)
                executor.Execute(new Java.Lang.Runnable(action));
            else
                action();
        }

        [Register("androidx/biometric/BiometricPrompt$AuthenticationCallback", DoNotGenerateAcw = true)]
        public abstract class AuthenticationCallback : Java.Lang.Object
        {
            protected AuthenticationCallback()
            {
            }

            protected AuthenticationCallback(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            public virtual void OnAuthenticationError(int errorCode, Java.Lang.ICharSequence errString)
            {
            }

            public virtual void OnAuthenticationFailed()
            {
            }

            public virtual void OnAuthenticationSucceeded(AuthenticationResult result)
            {
            }
        }

        [Register("androidx/biometric/BiometricPrompt$AuthenticationResult", DoNotGenerateAcw = true)]
        public class AuthenticationResult : Java.Lang.Object
        {
            internal AuthenticationResult(CryptoObject crypto)
            {
                CryptoObject = crypto;
            }

            public CryptoObject CryptoObject { get; }
        }

        [Register("androidx/biometric/BiometricPrompt$CryptoObject", DoNotGenerateAcw = true)]
        public class CryptoObject : Java.Lang.Object
        {
            public CryptoObject(Java.Security.Signature signature)
            {
                Signature = signature;
            }

            public Java.Security.Signature Signature { get; }
        }

        [Register("androidx/biometric/BiometricPrompt$PromptInfo", DoNotGenerateAcw = true)]
        public class PromptInfo : Java.Lang.Object
        {
            internal PromptInfo()
            {
            }

            public string Title { get; private set; }

            public string Subtitle { get; private set; }

            public string Description { get; private set; }

            public string NegativeButtonText { get; private set; }

            public bool IsConfirmationRequired { get; private set; } = true;

            public int AllowedAuthenticators { get; private set; } = BiometricManager.Authenticators.BiometricWeak;

            [Register("androidx/biometric/BiometricPrompt$PromptInfo$Builder", DoNotGenerateAcw = true)]
            public class Builder : Java.Lang.Object
            {
                readonly PromptInfo info = new PromptInfo();

                public Builder SetTitle(string title)
                {
                    info.Title = title;
                    return this;
                }

                public Builder SetSubtitle(string subtitle)
                {
                    info.Subtitle = subtitle;
                    return this;
                }

                public Builder SetDescription(string description)
                {
                    info.Description = description;
                    return this;
                }

                public Builder SetNegativeButtonText(string negativeButtonText)
                {
                    info.NegativeButtonText = negativeButtonText;
                    return this;
                }

                public Builder SetConfirmationRequired(bool confirmationRequired)
                {
                    info.IsConfirmationRequired = confirmationRequired;
                    return this;
                }

                public Builder SetAllowedAuthenticators(int allowedAuthenticators)
                {
                    info.AllowedAuthenticators = allowedAuthenticators;
                    return this;
                }

                public PromptInfo Build()
                {
                    if (string.IsNullOrEmpty(info.Title))
                        throw new Java.Lang.IllegalArgumentException("Title must be set and non-empty.");
                    var credential = (info.AllowedAuthenticators & BiometricManager.Authenticators.DeviceCredential) != 0;
                    if (!credential && string.IsNullOrEmpty(info.NegativeButtonText))
                        throw new Java.Lang.IllegalArgumentException("Negative text must be set and non-empty.");
                    if (credential && !string.IsNullOrEmpty(info.NegativeButtonText))
                        throw new Java.Lang.IllegalArgumentException("Negative text must not be set if device credential authentication is allowed.");
                    return info;
                }
            }
        }
    }
}
