/*
 * Decides whether the device has a lock-screen credential for a contactless wallet type. The
 * public check dispatches on wallet type, and for EPay it picks a query by API level:
 * KeyguardManager.IsDeviceSecure on API 23 and above, and on older releases a pattern setting read
 * combined with IsKeyguardSecure.
 */
using System;
using Android.Content;
using Android.OS;
using Android.Provider;
using DradaDor.Models.Enums;
using AppApplication = Android.App.Application;

namespace DradaDor.Droid.Services.Payment
{
    /// <summary>
    ///     Helper for get the status of Wallet
    /// </summary>
    public static class WalletHelper
    {
        /// <summary>
        ///     Used to check a wallet constraint
        /// </summary>
        public static bool IsPasswordConstraintMeet(ContactLessPayment walletType)
        {
            // Only the Veltalix wallet (EPay) has a check; every other wallet type fails the constraint.
            return walletType switch
            {
                ContactLessPayment.Epay => CheckEpayPassConstraint(),
                _ => false
            };
        }

        private static bool CheckEpayPassConstraint()
        {
            var context = AppApplication.Context;
            // BuildVersionCodes.M is API 23, the level where IsDeviceSecure is available; older
            // devices fall back to the deprecated checks.
            if (Build.VERSION.SdkInt >= BuildVersionCodes.M)
            {
                return HasPasswordMinimumRequiredSetForApi23AndAbove(context);
            }
            else
            {
                return HasPasswordMinimumRequiredSetForApiDeprecatedVersion(context);
            }
        }

        private static bool HasPasswordMinimumRequiredSetForApi23AndAbove(Context context)
        {
            // A null system service gives null through the null-conditional, and the == true
            // comparison turns that into false, so a missing KeyguardManager counts as no
            // credential.
            return ((Android.App.KeyguardManager)context.GetSystemService(Context.KeyguardService))?.IsDeviceSecure == true;
        }

        private static bool HasPasswordMinimumRequiredSetForApiDeprecatedVersion(Context context)
        {
            // Either a pattern or a password or PIN is enough; when the pattern check succeeds,
            // the keyguard query is skipped.
            return IsPatternSet(context) || IsPassOrPinSet(context);
        }

        private static bool IsPatternSet(Context context)
        {
#pragma warning disable CA1422
            var contentResolver = context.ContentResolver;
            try
            {
                // Only a stored value of exactly 1 counts as a set pattern; a missing setting
                // throws SettingNotFoundException, which is caught so the method returns false.
                return Settings.Secure.GetInt(contentResolver, "lock_pattern_autolock") == 1;
            }

            // ReSharper disable once EmptyGeneralCatchClause
            catch (Settings.SettingNotFoundException)
            {
            }
#pragma warning restore CA1422

            return false;
        }

        private static bool IsPassOrPinSet(Context context)
        {
            // Unlike the other checks, this one rejects a null context explicitly;
            // CheckEpayPassConstraint passes Application.Context.
            if (context == null)
            {
                throw new ArgumentNullException(nameof(context));
            }

#pragma warning disable CA1422
            return ((Android.App.KeyguardManager)context.GetSystemService(Context.KeyguardService))?.IsKeyguardSecure == true;
#pragma warning restore CA1422
        }
    }
}
