/*
 * Shows terms and conditions HTML from the view model in a WebView and keeps the accept button's
 * Enabled bound to the view model's CanConfirm. Scrolling is watched: reaching the bottom runs
 * WebviewScrolledAsyncCommand with true and turns the scroll button to Up, and returning to the
 * top turns it back to Down. Clicking the scroll button jumps to the bottom while Down and to the
 * top while Up. A nested WebViewClient passes a link to OpenUrlAsyncCommand instead of loading it,
 * but only when the request carries a user gesture or follows a touch within 200 ms. The touch
 * handler writes the client's LastTouchGestureOnWebView and the rotation callbacks share
 * _isRotating and _rotationOrientation. SetupControls must build the client before
 * SubscribeToViewEvents attaches PageFinished to it.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Webkit;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using Java.Lang;
using DradaDor.Base.Commands;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Droid.Base;
using DradaDor.Droid.Controls;
using DradaDor.Droid.Core.Parameters;
using DradaDor.Droid.Helpers;
using DradaDor.Core.Modules.Payment;
using MotionEventActions = Android.Views.MotionEventActions;
using View = Android.Views.View;

namespace DradaDor.Droid.Core.Payment
{
    [Activity(ScreenOrientation = global::Android.Content.PM.ScreenOrientation.Portrait)]
    public class VeltalixPayTermsAndConditionsActivity : ActivityBase<VeltalixPayTermsAndConditionsViewModel>
    {
        protected override int? LoaderAnimationId => Resource.Id.loader_animation;
        protected override int LayoutId => Resource.Layout.activity_terms_and_conditions;

        private WebViewWithScrollRange _termsAndConditionsWebView;
        private VeltalixPayTermsAndConditionsWebviewClient _termsAndConditionsWebViewClient;
        private AppCompatButton _acceptButton;
        private TextView _termsAndConditionsTitle;
        private AppCompatImageButton _backButton;
        private AppCompatImageButton _scrollButton;
        /// <summary>
        /// This is true between the rotation animation's start and end callbacks; while it is set,
        /// scroll-button clicks and new rotations are ignored.
        /// </summary>
        private bool _isRotating;

        /// <summary>
        /// Down means a click scrolls to the bottom, Up means a click scrolls to the top. The value
        /// changes only in EndHandler and Cleanup.
        /// </summary>
        private RotationOrientation _rotationOrientation = RotationOrientation.Down;
        /// <summary>
        /// The runnables are kept so they can be disposed before being replaced and again in
        /// Cleanup.
        /// </summary>
        private Java.Lang.Runnable _startHandler;
        private Java.Lang.Runnable _endHandler;

        public VeltalixPayTermsAndConditionsActivity() : base()
        {
        }

        public VeltalixPayTermsAndConditionsActivity(IntPtr handle, JniHandleOwnership transfer) : base(handle,
            transfer)
        {
        }

         protected override void OnResume()
        {
            base.OnResume();

            // Re-assigning the command on every resume covers the case where the view model or its
            // command was still null when SetupControls built the client.
            if (ViewModel?.OpenUrlAsyncCommand is not null && _termsAndConditionsWebViewClient is not null)
            {
                _termsAndConditionsWebViewClient.OpenUrlAsyncCommand = ViewModel?.OpenUrlAsyncCommand;
            }
        }

        protected override void FindControls()
        {
            base.FindControls();

            _termsAndConditionsWebView = FindViewById<WebViewWithScrollRange>(Resource.Id.termsAndConditionsWebView);
            _acceptButton = FindViewById<AppCompatButton>(Resource.Id.acceptButton);
            _termsAndConditionsTitle = FindViewById<TextView>(Resource.Id.termsAndConditionsTitle);
            _backButton = FindViewById<AppCompatImageButton>(Resource.Id.backButton);
            _scrollButton = FindViewById<AppCompatImageButton>(Resource.Id.scrollButton);
        }

        protected override void SetupControls()
        {
            base.SetupControls();

            // WebView
            if (_termsAndConditionsWebView is not null)
            {
                // The command may be null here; OnResume assigns it again later.
                _termsAndConditionsWebViewClient = new VeltalixPayTermsAndConditionsWebviewClient(ViewModel?.OpenUrlAsyncCommand);
                _termsAndConditionsWebView.Settings.JavaScriptEnabled = true;
                _termsAndConditionsWebView.SetWebViewClient(_termsAndConditionsWebViewClient);

                WebViewHelper.EnableDarkMode(_termsAndConditionsWebView, this);
                WebViewHelper.ClearAll(_termsAndConditionsWebView);
            }

            // Buttons
            if (_acceptButton is not null)
            {
                _acceptButton.Text = global::DradaDor.Localization.Strings.Create_Account_Accept_Terms_And_Conditions_Button_Text;
                // Accept stays disabled until a CanConfirm change or UpdateBindings enables it
                // through EnableAcceptButton.
                _acceptButton.Enabled = false;
            }

            if (_termsAndConditionsTitle is not null)
            {
                _termsAndConditionsTitle.Text = global::DradaDor.Localization.Strings.VeltalixPay_Terms_And_Conditions_Page_Title_Text;
            }

            if (_scrollButton is not null)
            {
                // The scroll button is enabled only when a page finishes loading while Terms is
                // not blank.
                _scrollButton.Enabled = false;
            }
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_acceptButton is not null)
                _acceptButton.Click += AcceptButtonOnClick;

            if (_backButton is not null)
                _backButton.Click += BackButtonOnClick;

            if (_termsAndConditionsWebViewClient is not null)
                _termsAndConditionsWebViewClient.PageFinished += TermsAndConditionsWebViewClientOnPageFinished;

            if (_termsAndConditionsWebView is not null)
            {
                // From API 23 (M) the platform ScrollChange event is used; older versions use the
                // WebViewWithScrollRange event, which is handled by the parameterless overload.
                if (Build.VERSION.SdkInt >= BuildVersionCodes.M)
                {
                    _termsAndConditionsWebView.ScrollChange += TermsAndConditionsWebViewOnScrollChange;
                }
                else
                {
                    _termsAndConditionsWebView.ScrollChangeBelowApi23 += TermsAndConditionsWebViewOnScrollChange;
                }

                // Touches are recorded so the client can tell link navigations the user started
                // apart from others.
                _termsAndConditionsWebView.Touch += WebViewOnTouch;
            }

            if (_scrollButton is not null)
                _scrollButton.Click += ScrollButtonOnClick;
        }

        private void TermsAndConditionsWebViewClientOnPageFinished(object sender, EventArgs args)
        {
            // A page that finishes while Terms is null or blank leaves the scroll button disabled.
            if (string.IsNullOrWhiteSpace(ViewModel?.Terms))
            {
                return;
            }

            if (_scrollButton is not null)
            {
                _scrollButton.Enabled = true;
            }
        }

        private void TermsAndConditionsWebViewOnScrollChange(object sender, View.ScrollChangeEventArgs e)
        {
            TaskUtilities.FireAndForgetSafeAsync(TermsAndConditionsWebViewOnScrollChangeAsync(), ViewModel?.ErrorHandler);
        }
        
        private void TermsAndConditionsWebViewOnScrollChange()
        {
            TaskUtilities.FireAndForgetSafeAsync(TermsAndConditionsWebViewOnScrollChangeAsync(), ViewModel?.ErrorHandler);
        }

        private async Task TermsAndConditionsWebViewOnScrollChangeAsync()
        {
            // Scroll events are ignored while the client reports a page still loading, so heights
            // measured mid-load are not used.
            if (_termsAndConditionsWebView is null || _termsAndConditionsWebViewClient is null || _termsAndConditionsWebViewClient.IsLoading)
            {
                return;
            }

            // Content height is the scroll range scaled by ScaleY and floored. For example, a
            // range of 3000 at scale 1 with an 800-high view counts as the bottom once ScrollY
            // reaches 2200, since 2200 + 800 ≥ 3000.
            var contentHeight = System.Math.Floor(_termsAndConditionsWebView.VerticalScrollRange * _termsAndConditionsWebView.ScaleY);
            var webviewHeight = _termsAndConditionsWebView.MeasuredHeight;

            if (_termsAndConditionsWebView.ScrollY + webviewHeight >= contentHeight)
            {
                // This runs on every scroll event that lands at the bottom, not just the first
                // one; with a null ViewModel it awaits a completed task instead.
                await (ViewModel?.WebviewScrolledAsyncCommand.ExecuteAsync(true) ?? Task.CompletedTask);
                RotateScrollButton(RotationOrientation.Up);
            }
            else if (_termsAndConditionsWebView.ScrollY == 0)
            {
                RotateScrollButton(RotationOrientation.Down);
            }
        }

        private void BackButtonOnClick(object sender, EventArgs e)
        {
            Finish();
        }

        private void WebViewOnTouch(object sender, View.TouchEventArgs e)
        {
            if (e.Event is not null)
            {
                switch (e.Event.Action)
                {
                    case MotionEventActions.Down:
                    case MotionEventActions.Up:
                        // Only Down and Up stamp the time; ShouldOverrideUrlLoading then accepts
                        // navigations within 200 ms of that stamp.
                        _termsAndConditionsWebViewClient.LastTouchGestureOnWebView = System.DateTime.UtcNow;
                        break;
                }
            }

            // Leaving the event unhandled lets the WebView still process the touch for scrolling
            // and link taps.
            e.Handled = false;
        }

        private void AcceptButtonOnClick(object? sender, EventArgs e)
        {
            // The accept command runs through the view model's TaskManager, which supplies the
            // cancellation token.
            ViewModel?
                .TaskManager
                .ExecuteWithCancellationToken(ct => ViewModel.AcceptCommand.ExecuteAsync(ct));
        }

        private void ScrollButtonOnClick(object sender, EventArgs e)
        {
            if (_isRotating)
            {
                return;
            }

            // The target is 0, the top, unless the button is in Down, in which case it is the
            // scaled content height, the bottom. The resulting scroll then fires the scroll
            // handler, which turns the button.
            var y = 0;

            if (_rotationOrientation == RotationOrientation.Down
                && _termsAndConditionsWebView is not null)
            {
                y =
                    (int)System.Math.Floor(_termsAndConditionsWebView.VerticalScrollRange * _termsAndConditionsWebView.ScaleY);
            }

            _termsAndConditionsWebView?.ScrollTo(_termsAndConditionsWebView.ScrollY, y);
        }

        private void RotateScrollButton(RotationOrientation rotationOrientation)
        {
            // Nothing happens without a button, during a running animation, or when the button
            // already has the requested orientation.
            if (_scrollButton is null || _isRotating || _rotationOrientation == rotationOrientation)
            {
                return;
            }

            // The previous runnables are disposed before new ones replace them, so each animation
            // gets fresh start and end actions.
            _startHandler?.Dispose();
            _endHandler?.Dispose();
            _startHandler = new Runnable(StartHandler);
            _endHandler = new Runnable(EndHandler);

            // Down (1) turns the button by +180° and Up (-1) by -180°, so one turn each way
            // returns it to its starting angle.
            _scrollButton
                .Animate()
                .RotationBy((int)rotationOrientation * 180)
                .SetDuration(250)
                .WithStartAction(_startHandler)
                .WithEndAction(_endHandler);
        }

        private void StartHandler()
        {
            _isRotating = true;
        }

        /// <summary>
        /// Toggling gives the requested orientation, because RotateScrollButton starts an animation
        /// only when the requested orientation differs from the current one.
        /// </summary>
        private void EndHandler()
        {
            _rotationOrientation = _rotationOrientation == RotationOrientation.Up
                ? RotationOrientation.Down
                : RotationOrientation.Up;

            _isRotating = false;
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (_acceptButton is not null)
                _acceptButton.Click -= AcceptButtonOnClick;

            if (_backButton is not null)
                _backButton.Click -= BackButtonOnClick;

            if (_termsAndConditionsWebViewClient is not null)
                _termsAndConditionsWebViewClient.PageFinished -= TermsAndConditionsWebViewClientOnPageFinished;

            if (_termsAndConditionsWebView is not null)
            {
                if (Build.VERSION.SdkInt >= BuildVersionCodes.M)
                {
                    _termsAndConditionsWebView.ScrollChange -= TermsAndConditionsWebViewOnScrollChange;
                }
                else
                {
                    _termsAndConditionsWebView.ScrollChangeBelowApi23 -= TermsAndConditionsWebViewOnScrollChange;
                }

                _termsAndConditionsWebView.Touch -= WebViewOnTouch;
            }

            if (_scrollButton is not null)
                _scrollButton.Click -= ScrollButtonOnClick;
        }

        /// <summary>
        /// A Terms change reloads the WebView and a CanConfirm change updates the accept button;
        /// other properties are ignored.
        /// </summary>
        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);

            switch (propertyName)
            {
                case nameof(ViewModel.Terms):
                    SetTermsAndConditionsWebView();
                    break;

                case nameof(ViewModel.CanConfirm):
                    EnableAcceptButton();
                    break;
            }
        }

        private void EnableAcceptButton()
        {
            if (_acceptButton is not null)
            {
                // This assumes ViewModel is non-null whenever the accept button exists.
                _acceptButton.Enabled = ViewModel!.CanConfirm;
            }
        }

        protected override void UpdateBindings()
        {
            base.UpdateBindings();

            // Both are applied from the current view model state, so values set before the
            // bindings were attached still appear.
            SetTermsAndConditionsWebView();
            EnableAcceptButton();
        }

        private void SetTermsAndConditionsWebView()
        {
            if (ViewModel is null) 
                return;

            if (_termsAndConditionsWebView is not null)
            {
                // A null Terms leaves the current page in place, while an empty string still loads
                // an empty page. The HTML loads with no base URL or history URL, as UTF-8.
                if (ViewModel.Terms != null)
                {
                    _termsAndConditionsWebView.LoadDataWithBaseURL(
                        null,
                        ViewModel.Terms,
                        "text/html; charset=utf-8",
                        "UTF-8",
                        null
                    );
                }
            }
        }

        protected override IParameterReader GetParameterReaderFor(global::Android.Content.Intent intent)
            => new CardDigitizeParameterReader(intent);

        /// <summary>
        /// Navigation to VeltalixPayDigitizationActivity writes its intent with
        /// CardDigitizationParameterWriter; every other target falls back to the base writer.
        /// </summary>
        protected override IParameterWriter GetParameterWriterFor(Type activity, global::Android.Content.Intent intent)
        {
            if (activity == typeof(VeltalixPayDigitizationActivity))
                return new CardDigitizationParameterWriter(intent);

            return base.GetParameterWriterFor(activity, intent);
        }

        /// <summary>
        /// The rotation state goes back to its starting values, so a later setup begins in Down
        /// with no animation running.
        /// </summary>
        protected override void Cleanup()
        {
            base.Cleanup();

            _termsAndConditionsWebViewClient?.Dispose();
            _termsAndConditionsWebViewClient = null;
            _termsAndConditionsWebView = null;
            _acceptButton = null;
            _scrollButton = null;
            _termsAndConditionsTitle = null;
            _backButton = null;
            _isRotating = false;
            _rotationOrientation = RotationOrientation.Down;
            _startHandler?.Dispose();
            _startHandler = null;
            _endHandler?.Dispose();
            _endHandler = null;
        }

        /// <summary>
        /// The numeric values act as the sign of the 180° rotation in RotateScrollButton.
        /// </summary>
        private enum RotationOrientation
        {
            Down = 1,
            Up = -1,
        }

        /// <summary>
        /// This WebView client sends link navigations the user started to OpenUrlAsyncCommand and
        /// returns true so the WebView does not load them itself.
        /// </summary>
        private class VeltalixPayTermsAndConditionsWebviewClient : WebViewClientWithLoading
        {
            /// <summary>
            /// This is the window, in milliseconds, after a recorded touch during which a
            /// navigation still counts as started by the user.
            /// </summary>
            private const int TouchDownThreshold = 200;

            public IAsyncCommand<string> OpenUrlAsyncCommand { get; set; }
            
            /// <summary>
            /// The activity's touch handler sets this; it stays at DateTime's default until the
            /// first touch, which keeps the recent-touch test false.
            /// </summary>
            internal DateTime LastTouchGestureOnWebView { get; set; }

            public VeltalixPayTermsAndConditionsWebviewClient(IntPtr pointer, JniHandleOwnership ownership) : base(
                pointer, ownership)
            {
            }

            public VeltalixPayTermsAndConditionsWebviewClient(IAsyncCommand<string> command)
            {
                OpenUrlAsyncCommand = command;
            }

            public override bool ShouldOverrideUrlLoading(WebView view, IWebResourceRequest webResourceRequest)
            {
                // For example, a touch at t followed by a request at t+150 ms is inside the window
                // and intercepted; a request at t+250 ms is not.
                var webViewTouch = LastTouchGestureOnWebView.AddMilliseconds(TouchDownThreshold) >= DateTime.UtcNow;

                if (webResourceRequest?.HasGesture is true || webViewTouch)
                {
                    OpenUrlAsyncCommand?.ExecuteAsync(webResourceRequest?.Url?.ToString()).FireAndForgetSafeAsync(null);
                    return true;
                }

                // Returning false lets the WebView load the URL itself.
                return false;
            }

            [global::System.Obsolete("deprecated")]
            public override bool ShouldOverrideUrlLoading(WebView view, string url)
            {
                var webViewTouch = LastTouchGestureOnWebView.AddMilliseconds(TouchDownThreshold) >= DateTime.UtcNow;

                if (!webViewTouch)
                {
                    return false;
                }

                OpenUrlAsyncCommand?.ExecuteAsync(url).FireAndForgetSafeAsync(null);

                return true;
            }

            protected override void Dispose(bool disposing)
            {
                // The command is cleared before base disposal so the disposed client no longer
                // holds it.
                OpenUrlAsyncCommand = null;

                base.Dispose(disposing);
            }
        }
    }
}
