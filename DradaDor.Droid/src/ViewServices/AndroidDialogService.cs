/*
 * Shows Android alert dialogs over the current foreground activity and turns their button clicks
 * into tasks the caller can await. Each async method checks the activity first and then awaits the
 * main-looper helper. It then builds a non-cancelable AlertDialog with a fixed theme, whose button
 * handlers complete a TaskCompletionSource. The returned task therefore finishes only when the
 * user presses a button, or at once if the activity check fails. Because the dialogs are
 * non-cancelable, back presses and outside touches never complete a pending task.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.App;
using DradaDor.Base.ViewServices;
using DradaDor.Droid.Base;
using DradaDor.Droid.Helpers;
using DradaDor.Localization;
using Plugin.CurrentActivity;

namespace DradaDor.Droid.ViewServices
{
    public class AndroidDialogService : IDialogService
    {      
        /// <summary>
        /// Synchronous variant that uses the caller's view as the whole dialog body and reports no
        /// result.
        /// </summary>
        public void Show(View view)
        {
            var currentActivity = CrossCurrentActivity.Current.Activity;

            // Any null link in the chain yields null, and "!= true" treats null like false, so the
            // method proceeds only when the root view is known to be shown.
            if (currentActivity?.Window?.DecorView?.RootView?.IsShown != true)
                return; // Activity is not in foreground, so don't show any dialogs.

            new AlertDialog.Builder(currentActivity, Resource.Style.Theme_AppCompat_Light_Dialog)
                .SetView(view)
                .Create()
                .Show();
        }

        /// <summary>
        /// One-button information dialog whose task completes after the neutral button is pressed.
        /// </summary>
        public async Task ShowAsync(string title, string message, string ok, CancellationToken ct)
        {
            // Only completion matters here; the value passed to TrySetResult is never read.
            var tcs = new TaskCompletionSource<object>();

            var currentActivity = CrossCurrentActivity.Current.Activity;
            // Unlike the other methods, this one checks IsFinishing rather than view visibility,
            // so a non-finishing activity whose window is hidden still gets the dialog.
            if (currentActivity is null || currentActivity.IsFinishing)
                return; // Activity is not in foreground, so don't show any dialogs.

            await LooperAwaiterHelper.GetMainLooper(global::Android.App.Application.Context);

            new AlertDialog.Builder(currentActivity, Resource.Style.Theme_Dialog_Alert_Blue)
                .SetTitle(title)
                .SetMessage(message)
                .SetCancelable(false)
                .SetNeutralButton(ok, (object sender, DialogClickEventArgs e) => { tcs.TrySetResult(false); })
                .Create().Show();

            // Suspends until the user taps the button; there is no other way out once the dialog
            // is shown.
            await tcs.Task;
        }

        /// <summary>
        /// Confirmation dialog that returns true for the ok (positive) button, and false for the
        /// cancel (negative) button or when no activity is showing.
        /// </summary>
        public async Task<bool> ShowAsync(string title, string message, string cancel, string ok, bool isDestructive, CancellationToken ct)
        {
            var tcs = new TaskCompletionSource<bool>();

            var currentActivity = CrossCurrentActivity.Current.Activity;
            if (currentActivity?.Window?.DecorView?.RootView?.IsShown != true)
                return false; // Activity is not in foreground, so don't show any dialogs.

            await LooperAwaiterHelper.GetMainLooper(global::Android.App.Application.Context);

            var alertDialog = new AlertDialog.Builder(currentActivity, Resource.Style.Theme_Dialog_Alert_Blue)
                .SetTitle(title)
                .SetMessage(message)
                .SetCancelable(false)
                .SetNegativeButton(cancel, (object sender, DialogClickEventArgs e) => { tcs.TrySetResult(false); })
                .SetPositiveButton(ok, (object sender, DialogClickEventArgs e) => { tcs.TrySetResult(true); })
                .Create();

            // Show must come first, because AlertDialog creates its buttons when shown and
            // GetButton returns null before that.
            alertDialog.Show();

            if (isDestructive)
            {
                // Button derives from TextView, so the cast normally succeeds, and the null check
                // covers a missing button.
                var positive = (alertDialog.GetButton((int)DialogButtonType.Positive) as TextView);
                if (positive != null)
                {
                    positive.SetTextColor(Color.Red);
                }
            }

            return await tcs.Task;
        }

        /// <summary>
        /// Same flow as the one-button dialog, but the title and button text come from localized
        /// strings.
        /// </summary>
        public async Task ShowErrorAsync(string message, CancellationToken ct)
        {
            var tcs = new TaskCompletionSource<object>();

            var currentActivity = CrossCurrentActivity.Current.Activity;
            if (currentActivity?.Window?.DecorView?.RootView?.IsShown != true)
                return; // Activity is not in foreground, so don't show any dialogs.

            await LooperAwaiterHelper.GetMainLooper(global::Android.App.Application.Context);

            new AlertDialog.Builder(currentActivity, Resource.Style.Theme_Dialog_Alert_Blue)
                .SetTitle(Strings.DialogService_Info_ErrorMessage)
                .SetMessage(message)
                .SetCancelable(false)
                .SetNeutralButton(Strings.DialogService_ButtonError_Ok, (object sender, DialogClickEventArgs e) => { tcs.TrySetResult(false); })
                .Create().Show();

            await tcs.Task;
        }

        /// <summary>
        /// Like the confirmation dialog, but with the Theme_Dialog_Alert style and brand colors on
        /// both buttons instead of only red on a destructive action.
        /// </summary>
        public async Task<bool> ShowPermissionRequestDialogAsync(string title, string message, string cancel, string ok, CancellationToken cancellationToken)
        {
            var tcs = new TaskCompletionSource<bool>();

            var currentActivity = CrossCurrentActivity.Current.Activity;
            var appContext = global::Android.App.Application.Context;

            if (currentActivity?.Window?.DecorView?.RootView?.IsShown != true)
                return false; // Activity is not in foreground, so don't show any dialogs.

            var looper = (appContext != null) ? LooperAwaiterHelper.GetMainLooper(appContext) : null;
            await looper;

            var alertDialog = new AlertDialog.Builder(currentActivity, Resource.Style.Theme_Dialog_Alert)
                .SetTitle(title)
                .SetMessage(message)
                .SetCancelable(false)
                .SetNegativeButton(cancel, (object sender, DialogClickEventArgs e) => { tcs.TrySetResult(false); })
                .SetPositiveButton(ok, (object sender, DialogClickEventArgs e) => { tcs.TrySetResult(true); })
                .Create();

            alertDialog.Show();

            var negative = (alertDialog.GetButton((int)DialogButtonType.Negative) as TextView);
            if (negative != null)
            {
                // The color is resolved from a color resource through the application context, not
                // from a fixed Color value.
                negative.SetTextColor(ColorHelper.GetColorFromResourceId(appContext, Resource.Color.Brand_Red));
            }

            var positive = (alertDialog.GetButton((int)DialogButtonType.Positive) as TextView);
            if (positive != null)
            {
                positive.SetTextColor(ColorHelper.GetColorFromResourceId(appContext, Resource.Color.Brand_Blue));
            }

            return await tcs.Task;
        }
    }
}
