/*
 * Shows the result of an EMV QR payment on a portrait-only screen, with a toolbar title, a list of
 * result cells and an accept button. FindControls looks up the views. SetupScreen then builds a
 * fresh status adapter, sets the title from the result status and loads the view model's
 * CellViewModels into the list. SetupScreen runs from UpdateBindings and again whenever
 * MerchantEmvTransactionResult changes, while a ButtonTitle change only rewrites the button text.
 * Back and accept clicks start the view model's cancel and navigate commands without awaiting
 * them, passing its ErrorHandler along. Cleanup disposes the list and adapter and drops the view
 * references.
 */
using Android.App;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.RecyclerView.Widget;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.Payment.MerchantEmvQrCode;
using DradaDor.Droid.Base;
using DradaDor.Droid.Core.Parameters;
using DradaDor.Localization;
using DradaDor.Models.Enums.Payment;
using static Android.Content.PM.ScreenOrientation;
using Intent = Android.Content.Intent;
using RecyclerView = AndroidX.RecyclerView.Widget.RecyclerView;

namespace DradaDor.Droid.Core.Payment
{
    [Activity(ScreenOrientation = Portrait)]
    public class
        MerchantEmvQrCodeTransactionStatusActivity : ActivityBase<MerchantEmvQrCodeTransactionStatusViewModel>
    {
        /// <summary>
        /// FindControls expects the ids toolbar, recyclerView and button_accept in this layout, and
        /// it tolerates any of them being absent.
        /// </summary>
        protected override int LayoutId => Resource.Layout.activity_merchantEmvQrCode_transaction_status;

        #region Properties

        private MerchantEmvQrCodeTransactionStatusAdapter _merchantEmvQrCodeTransactionStatusAdapter;
        private RecyclerView _transactionStatusRecyclerView;
        private AppCompatImageButton _backButton;
        private TextView _titleTextView;
        private AppCompatButton _acceptButton;
        #endregion

        public MerchantEmvQrCodeTransactionStatusActivity()
        {
        }

        /// <summary>
        /// Constructor taking a JNI handle, used when the Android runtime wraps an existing Java
        /// instance.
        /// </summary>
        public MerchantEmvQrCodeTransactionStatusActivity(System.IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        protected override void FindControls()
        {
            base.FindControls();
            var toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.toolbar);
            if (toolbar != null)
            {
                // The back button and title are looked up inside the toolbar. Without a toolbar
                // they stay null, and their click handler is then never attached.
                _backButton = toolbar.FindViewById<AppCompatImageButton>(Resource.Id.imagebutton_back);
                _titleTextView = toolbar.FindViewById<TextView>(Resource.Id.textview_title);
            }
            _transactionStatusRecyclerView = FindViewById<RecyclerView>(Resource.Id.recyclerView);
            _acceptButton = FindViewById<AppCompatButton>(Resource.Id.button_accept);
        }

        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);

            switch (propertyName)
            {
                // A new transaction result rebuilds the whole screen, including a new adapter.
                case nameof(ViewModel.MerchantEmvTransactionResult):
                    SetupScreen();
                    break;
                case nameof(ViewModel.ButtonTitle):
                    UpdateAcceptButtonTitle();
                    break;
            }
        }

        private void UpdateAcceptButtonTitle()
        {
            if (_acceptButton == null)
            {
                return;
            }
            // A null view model or a null title shows an empty button label.
            _acceptButton.Text = ViewModel?.ButtonTitle ?? string.Empty;
        }

        private void SetupScreen()
        {
            base.SetupControls();

            // The layout manager and adapter are replaced on each call, so each rebuild starts
            // from an empty list until SetDataRecyclerView fills it.
            _transactionStatusRecyclerView?.SetLayoutManager(new LinearLayoutManager(this));
            _merchantEmvQrCodeTransactionStatusAdapter = new MerchantEmvQrCodeTransactionStatusAdapter();
            _transactionStatusRecyclerView?.SetAdapter(_merchantEmvQrCodeTransactionStatusAdapter);
            // Any status other than Success selects the failure title, and so does a null result.
            // For example, Status Success gives EmvQrCode_Payment_Transaction_Successful, and
            // anything else gives EmvQrCode_Payment_Transaction_Failed.
            var successMessageResult = ViewModel.MerchantEmvTransactionResult?.Status == MerchantEmvTransactionResultType.Success;
            var title = successMessageResult ? Strings.EmvQrCode_Payment_Transaction_Successful : Strings.EmvQrCode_Payment_Transaction_Failed;

            if (_titleTextView != null)
            {
                _titleTextView.Text = title;
            }
            SetDataRecyclerView();
        }

        /// <summary>
        /// Extras of the incoming intent are read with QrCodeTransactionResultParameterReader.
        /// </summary>
        protected override IParameterReader GetParameterReaderFor(Intent intent)
            => new QrCodeTransactionResultParameterReader(intent);

        private void SetDataRecyclerView()
        {
            if (_transactionStatusRecyclerView == null)
            {
                return;
            }
            // When there are cells, the list is filled and made Visible. When the cell list is
            // null, the list is set to Gone, so it takes no space.
            if (ViewModel?.CellViewModels != null)
            {
                _merchantEmvQrCodeTransactionStatusAdapter?.SetDataForCells(ViewModel?.CellViewModels);
                _transactionStatusRecyclerView.Visibility = ViewStates.Visible;
                return;
            }
            _transactionStatusRecyclerView.Visibility = ViewStates.Gone;
        }

        protected override void UpdateBindings()
        {
            base.UpdateBindings();
            // Runs after the base binding update, so the screen is built from the current view
            // model.
            SetupScreen();
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();
            // Each handler added here is removed in UnsubscribeFromViewEvents under the same null
            // checks, which keeps subscriptions balanced.
            if (_backButton != null)
                _backButton.Click += OnBackButtonTouchUpInside;

            if (_acceptButton != null)
                _acceptButton.Click += AcceptButtonOnClick;
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();
            if (_backButton != null)
                _backButton.Click -= OnBackButtonTouchUpInside;

            if (_acceptButton != null)
                _acceptButton.Click -= AcceptButtonOnClick;
        }

        private void AcceptButtonOnClick(object sender, System.EventArgs e)
        {
            // The async command is started without waiting for it, and ViewModel.ErrorHandler is
            // handed to FireAndForgetSafeAsync.
            ViewModel?.NavigateAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel.ErrorHandler);

        }

        private void OnBackButtonTouchUpInside(object sender, System.EventArgs e)
        {
            ViewModel?.CancelAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        /// <summary>
        /// Outgoing navigation intents are written with QrCardParameterWriter, whatever the target
        /// activity type is.
        /// </summary>
        protected override IParameterWriter GetParameterWriterFor(System.Type activity, Intent intent)
            => new QrCardParameterWriter(intent);

        protected override void Cleanup()
        {
            base.Cleanup();
            // The list and adapter are disposed here, and their fields are nulled so later calls
            // skip them.
            _transactionStatusRecyclerView?.Dispose();
            _transactionStatusRecyclerView = null;
            _merchantEmvQrCodeTransactionStatusAdapter?.Dispose();
            _merchantEmvQrCodeTransactionStatusAdapter = null;
            _backButton = null;
            _titleTextView = null;
            _acceptButton = null;
        }
    }
}
