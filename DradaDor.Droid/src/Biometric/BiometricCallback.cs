/*
 * Turns BiometricPrompt's authentication callbacks into .NET events. Each override runs the base
 * implementation first and then raises the matching event, if anything has subscribed. Success
 * passes on the result, a failed attempt passes EventArgs.Empty, and an error passes only the
 * integer code.
 */
using System;
using AndroidX.Biometric;

namespace DradaDor.Droid.Biometric;

public class BiometricCallback : BiometricPrompt.AuthenticationCallback
{
    public event EventHandler<BiometricPrompt.AuthenticationResult> OnAuthenticationSucceededEvent;

    public event EventHandler OnAuthenticationFailedEvent;

    public event EventHandler<int> OnAuthenticationErrorEvent;

    public BiometricCallback() : base()
    {
    }

    /// <summary>
    /// The Android binding runtime uses this handle-and-ownership constructor when it wraps an
    /// existing Java callback object.
    /// </summary>
    public BiometricCallback(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
    {
    }

    public override void OnAuthenticationSucceeded(BiometricPrompt.AuthenticationResult result)
    {
        base.OnAuthenticationSucceeded(result);
        OnAuthenticationSucceededEvent?.Invoke(this, result);
    }

    public override void OnAuthenticationFailed()
    {
        base.OnAuthenticationFailed();
        OnAuthenticationFailedEvent?.Invoke(this, EventArgs.Empty);
    }

    public override void OnAuthenticationError(int errorCode, Java.Lang.ICharSequence errString)
    {
        base.OnAuthenticationError(errorCode, errString);
        OnAuthenticationErrorEvent?.Invoke(this, errorCode);
    }
}
