/*
 * Shows a screen asking the user to update the application, with a title, a description and a
 * store button whose fixed localized texts are set once in SetupControls. A click on the button
 * runs the view model's RequestApplicationUpdateAsyncCommand through FireAndForgetSafeAsync with
 * the view model's ErrorHandler. The click handler is attached and detached alongside the base
 * view events.
 */
using System;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using DradaDor.Base.Bootstrap;
using DradaDor.Core.Modules.UpdateApplication;
using DradaDor.Droid.Base;
using DradaDor.Localization;
using Android.Content.PM;
using Android.OS;
using DradaDor.Base.Utilities;

namespace DradaDor.Droid.Core.UpdateApplication
{
    [Android.App.Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class UpdateApplicationActivity : ActivityBase<UpdateApplicationViewModel>
    {
        private TextView _title;
        private TextView _description;
        private AppCompatButton _button;

        public UpdateApplicationActivity() { }
        public UpdateApplicationActivity(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }

        protected override int LayoutId => Resource.Layout.update_application;

        protected override void FindControls()
        {
            base.FindControls();
            _title = FindViewById<TextView>(Resource.Id.UpdateApplicationTitle);
            _description = FindViewById<TextView>(Resource.Id.UpdateApplicationDescription);
            _button = FindViewById<AppCompatButton>(Resource.Id.UpdateApplicationButton);
        }

        protected override void SetupControls()
        {
            base.SetupControls();

            if (_title is not null)
            {
                _title.Text = Strings.Update_Application_Information_Title;
            }

            if (_description is not null)
            {
                _description.Text = Strings.Update_Application_Information_Description;
            }

            if (_button is not null)
            {
                _button.Text = Strings.Update_Application_Store_Button_Label;
            }
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();
            // The button may be missing from the layout; in that case no click handler is
            // attached, and the detach below is skipped too.
            if(_button is not null)
            {
                _button.Click += OnButtonClicked;
            }
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();
            if (_button is not null)
            {
                _button.Click -= OnButtonClicked;
            }
        }

        private void OnButtonClicked(object sender, EventArgs e)
        {
            // With a null view model the chain stops and the click does nothing; the command's
            // task is not awaited.
            ViewModel?.RequestApplicationUpdateAsyncCommand.ExecuteAsync().FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        protected override void Cleanup()
        {
            base.Cleanup();
            // The view references are cleared without calling Dispose on them.
            _title = null;
            _description = null;
            _button = null;
        }
    }
}
