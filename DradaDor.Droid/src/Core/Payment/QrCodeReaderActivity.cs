/*
 * Hosts a portrait camera screen that reads barcodes and reports them to its view model. A camera
 * preview controller is built in OnCreate and then driven through the activity lifecycle. It is
 * started or resumed only after the view model's camera permission check succeeds, and detected
 * codes and reader errors come back through the IReaderListener callbacks. The activity also
 * installs handlers into the view model's reverse command properties, so the view model can start
 * the camera after permission is granted, show rate-limited toasts and stop the camera. It keeps
 * the flashlight button in line with the view model's FlashlightState.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using DradaDor.Base.Commands;
using DradaDor.Base.Utilities;
using DradaDor.Core.Modules.Payment;
using DradaDor.Core.Services.Hardware;
using DradaDor.Droid.Base;
using DradaDor.Droid.Controls.QrCodeReader;
using AppCompatActivity = AndroidX.AppCompat.App.AppCompatActivity;
using Toolbar = AndroidX.AppCompat.Widget.Toolbar;

namespace DradaDor.Droid.Core.Payment
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class QrCodeReaderActivity : ActivityBase<QrCodeReaderViewModel>, IReaderListener
    {
        #region Fields

        private Toolbar _toolbar;
        private AppCompatImageButton _closeButton;
        private AppCompatImageButton _flashlightButton;

        /// <summary>
        /// The toast on screen and the time it was shown. OnPause and Cleanup cancel and drop the
        /// toast, and the time limits how often a new one may appear.
        /// </summary>
        private Toast _toast;
        private DateTime _toastDisplayTime;

        // 3.5 seconds
        private const int ToastLongDelay = 3500;

        /// <summary>
        /// Owns the camera preview. It is created in OnCreate, receives each lifecycle callback and
        /// is disposed in Cleanup.
        /// </summary>
        private CameraPreviewController _previewController;

        #endregion

        #region Properties

        protected override int LayoutId
        {
            get { return Resource.Layout.QrCodeReaderView; }
        }

        #endregion // Properties

        #region Constructors

        public QrCodeReaderActivity()
        {
        }

        public QrCodeReaderActivity(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        { }

        #endregion // Constructors

        #region Methods

        #region Base Methods

        /// <inheritdoc />
        protected override void FindControls()
        {
            base.FindControls();

            _toolbar = FindViewById<Toolbar>(Resource.Id.Toolbar);
            _closeButton = FindViewById<AppCompatImageButton>(Resource.Id.CloseImageButton);
            _flashlightButton = FindViewById<AppCompatImageButton>(Resource.Id.FlashlightImageButton);
        }

        /// <inheritdoc />
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Height handed to the preview controller. It comes from the toolbar's minimum height
            // only when the toolbar exists and is visible; otherwise it stays 0.
            var actionBarHeight = 0;

            if (_toolbar != null && _toolbar.Visibility == ViewStates.Visible)
            {
                actionBarHeight = _toolbar.MinimumHeight;
            }

            var preview = FindViewById<FrameLayout>(Resource.Id.CameraPreviewFrameLayout);
            var graphicOverlay = FindViewById<GraphicOverlay>(Resource.Id.CameraPreviewOverlayView);

            // The activity is passed for both arguments; because it implements IReaderListener, it
            // can receive OnBarCodeDetected and OnError.
            _previewController = new GmsCameraPreviewController(this, this);
            _previewController.OnCreate(savedInstanceState, preview, graphicOverlay, actionBarHeight);
        }

        #endregion

        #region IReaderListener

        /// <inheritdoc />
        public void OnBarCodeDetected(string barcode)
        {
            // Hands the code to the view model without awaiting. If the view model or the command
            // is null, the whole chain is skipped, including the fire-and-forget. Failures of the
            // started task go to the view model's error handler.
            ViewModel?.BarCodeDetectedAsyncCommand?.ExecuteAsync(barcode).FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        /// <inheritdoc />
        public void OnError(Java.Lang.Exception exception, string reason)
        {
            // The reader's reason text travels with the exception under the key "reason".
            var additionalData = new Dictionary<string, string> { { "reason", reason } };

            ViewModel?.ErrorHandler?.HandleInternalErrorAsync(exception, additionalData).FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        #endregion // IReaderListener

        #region Commands

        /// <inheritdoc />
        protected override void SubscribeToViewModelEvents()
        {
            base.SubscribeToViewModelEvents();

            if (ViewModel == null) return;

            // Each reverse command wraps a method of this activity and is stored on the view
            // model, which lets the view model call back into this screen.
            ViewModel.CameraPermissionAuthorisedReverseAsyncCommand =
                Command<bool>.ReverseAsync(OnCameraPermissionAuthorisedReverseCommandExecutedAsync);

            ViewModel.FlashlightStateChangeReverseAsyncCommand =
                Command<bool>.ReverseAsync(OnFlashlightStateChangeReverseCommandExecutedAsync);

            ViewModel.ToastMessageReverseAsyncCommand = Command<string>.ReverseAsync(OnToastMessageReverseCommandExecutedAsync);

            ViewModel.StopCameraReverseAsyncCommand = Command.ReverseAsync(OnStopCameraReverseCommandExecutedAsync);
        }

        /// <inheritdoc />
        protected override void UnsubscribeFromViewModelEvents()
        {
            base.UnsubscribeFromViewModelEvents();

            if (ViewModel == null) return;

            // Clearing these properties drops the view model's references to this activity's
            // handlers.
            ViewModel.CameraPermissionAuthorisedReverseAsyncCommand = null;

            ViewModel.ToastMessageReverseAsyncCommand = null;

            ViewModel.StopCameraReverseAsyncCommand = null;
        }

        /// <inheritdoc />
        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_closeButton != null)
            {
                _closeButton.Click += OnCloseButtonClick;
            }

            if (_toolbar != null)
            {
                // The toolbar attaching to its window is taken as the signal that the screen is
                // shown, and it runs ViewShownAsyncCommand.
                _toolbar.ViewAttachedToWindow += ToolbarOnViewAttachedToWindow;
            }

            if (_flashlightButton != null)
            {
                _flashlightButton.Click += OnFlashlightButtonClick;
            }
        }

        /// <inheritdoc />
        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (_closeButton != null)
            {
                _closeButton.Click -= OnCloseButtonClick;
            }

            if (_toolbar != null)
            {
                _toolbar.ViewAttachedToWindow -= ToolbarOnViewAttachedToWindow;
            }

            if (_flashlightButton != null)
            {
                _flashlightButton.Click -= OnFlashlightButtonClick;
            }
        }

        /// <inheritdoc />
        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);

            if (propertyName == nameof(QrCodeReaderViewModel.FlashlightState))
            {
                SetFlashlightButtonState();
            }
        }

        /// <inheritdoc />
        protected override void UpdateBindings()
        {
            base.UpdateBindings();
            SetFlashlightButtonState();
        }

        private void SetFlashlightButtonState()
        {
            if (_flashlightButton == null || ViewModel == null) return;

            // NotSupported hides the button entirely and any other state shows it. Selected is
            // true only for On, so the button reflects whether the light is on or off.
            _flashlightButton.Visibility = ViewModel.FlashlightState == FlashlightState.NotSupported
                ? ViewStates.Gone
                : ViewStates.Visible;
            _flashlightButton.Selected = ViewModel.FlashlightState == FlashlightState.On;
        }

        #endregion // Commands

        #region View Event Handlers

        /// <inheritdoc />
        protected override async void OnStart()
        {
            base.OnStart();

            if (ViewModel == null) return;

            // OnStart is async void so it can await the permission check; when the check returns
            // false, the preview isn't started here.
            var permissionRequestHandled = await ViewModel.IsCameraPermissionAllowedAsync();
            if (!permissionRequestHandled)
            {
                return;
            }

            _previewController?.OnStart();
        }

        /// <inheritdoc />
        protected override async void OnResume()
        {
            base.OnResume();
            if (ViewModel == null) return;

            var permissionRequestHandled = await ViewModel.IsCameraPermissionAllowedAsync();
            if (permissionRequestHandled)
            {
                _previewController?.OnResume();
            }

            // The screen is kept on while the activity is resumed, whatever the permission result;
            // OnPause clears the flag.
            Window?.AddFlags(WindowManagerFlags.KeepScreenOn);
        }

        /// <inheritdoc />
        protected override void OnPause()
        {
            base.OnPause();
            _previewController?.OnPause();

            // Any pending toast is cancelled and released when the activity pauses.
            _toast?.Cancel();
            _toast?.Dispose();
            _toast = null;

            Window?.ClearFlags(WindowManagerFlags.KeepScreenOn);
        }

        /// <inheritdoc />
        protected override void OnDestroy()
        {
            base.OnDestroy();
            _previewController?.OnDestroy();
        }

        /// <inheritdoc />
        protected override void OnStop()
        {
            base.OnStop();
            _previewController?.OnStop();
        }

        #endregion

        #region Command Handling Methods

        private Task OnToastMessageReverseCommandExecutedAsync(string text)
        {
            // Drops any message that arrives within 3500 ms of the last toast shown; because the
            // default _toastDisplayTime lies far in the past, the first message always passes. For
            // example, messages at 0 ms, 2000 ms and 4000 ms are shown, dropped and shown, since
            // 2000 < 3500 but 4000 ≥ 3500.
            if ((DateTime.UtcNow - _toastDisplayTime).TotalMilliseconds < ToastLongDelay) return Task.CompletedTask;
            _toastDisplayTime = DateTime.UtcNow;

            // The previous toast is cancelled and disposed before a new one replaces it, so at
            // most one toast from this screen is showing.
            _toast?.Cancel();
            _toast?.Dispose();
            _toast = Toast.MakeText(this, text, ToastLength.Long);
            _toast?.Show();

            return Task.CompletedTask;
        }

        private Task OnStopCameraReverseCommandExecutedAsync()
        {
            _previewController?.OnStop();
            return Task.CompletedTask;
        }

        private void OnCloseButtonClick(object sender, EventArgs e)
        {
            Close();
        }

        private void ToolbarOnViewAttachedToWindow(
            object sender,
            View.ViewAttachedToWindowEventArgs viewAttachedToWindowEventArgs)
        {
            ViewModel?.ViewShownAsyncCommand?.ExecuteAsync()
                .FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        private void OnFlashlightButtonClick(object sender, EventArgs e)
        {
            ViewModel?.ChangeFlashlightStateAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync();
        }

        #endregion

        /// <inheritdoc />
        public override void OnBackPressed()
        {
            // base.OnBackPressed isn't called, so back doesn't finish the activity directly; like
            // the close button, it goes through the view model's CancelAsyncCommand.
            Close();
        }

        private void Close()
        {
            ViewModel?.CancelAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        private Task OnCameraPermissionAuthorisedReverseCommandExecutedAsync(bool onRequestPermissionsResult)
        {
            // When the flag is true, the activity is recreated first. Either way, the preview
            // controller is started right afterwards.
            if (onRequestPermissionsResult)
            {
                Recreate();
            }

            try
            {
                _previewController?.Start();
            }
            catch (Exception e)
            {
                // A failure to start the camera is reported with a reason entry, and then Release
                // is called on the controller.
                var additionalData = new Dictionary<string, string> { { "reason", $"Unable to start camera source" } };

                ViewModel?.ErrorHandler?.HandleInternalErrorAsync(e, additionalData).FireAndForgetSafeAsync(ViewModel.ErrorHandler);
                _previewController?.Release();
            }

            return Task.CompletedTask;
        }

        private Task OnFlashlightStateChangeReverseCommandExecutedAsync(bool turnOn)
        {
            return Task.CompletedTask;
        }

        #endregion // Methods

        /// <inheritdoc />
        protected override DradaDor.Base.ViewModels.IParameterWriter GetParameterWriterFor(Type activity, Intent intent)
        {
            // Every navigation target gets a QrCardParameterWriter, whatever activity type is
            // passed.
            return new Parameters.QrCardParameterWriter(intent);
        }

        /// <inheritdoc />
        protected override DradaDor.Base.ViewModels.IParameterReader GetParameterReaderFor(Intent intent)
        {
            return new Parameters.CardParameterBaseReader(intent);
        }

        /// <inheritdoc />
        protected override void Cleanup()
        {
            // Final teardown: the toast, the preview controller and the view references are
            // disposed and set to null, so later calls through ?. do nothing.
            base.Cleanup();

            _toast?.Cancel();
            _toast?.Dispose();
            _toast = null;

            _previewController?.Dispose();
            _previewController = null;

            _toolbar?.Dispose();
            _toolbar = null;

            _closeButton?.Dispose();
            _closeButton = null;

            _flashlightButton?.Dispose();
            _flashlightButton = null;
        }
    }
}
