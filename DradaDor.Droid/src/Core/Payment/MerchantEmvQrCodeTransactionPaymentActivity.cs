/*
 * Shows a list of EMV QR code payment transaction cells in a RecyclerView, with an accept button
 * and a back button, and keeps them in step with MerchantEmvQrCodeTransactionPaymentViewModel.
 * SetupControls creates the layout manager and adapter. SetDataRecyclerView fills the adapter from
 * CellViewModels, both during binding updates and whenever that property changes. The accept and
 * back buttons run the view model's navigate and cancel commands without awaiting them. An
 * activity result for request code 210 is passed to the keyguard command as a success flag.
 * Navigation to the status screen gets its own parameter writer.
 */
using AndroidX.AppCompat.Widget;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using AndroidX.RecyclerView.Widget;
using Android.Views;
using DradaDor.Base.Utilities;
using DradaDor.Core.Modules.Payment.MerchantEmvQrCode;
using DradaDor.Droid.Core.Parameters;
using System;
using DradaDor.Droid.Base;
using DradaDor.Base.ViewModels;

namespace DradaDor.Droid.Core.Payment
{
    /// <summary>
    /// Locked to portrait orientation.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class MerchantEmvQrCodeTransactionPaymentActivity : ListActivityWithRetryBase<MerchantEmvQrCodeTransactionPaymentViewModel>
    {
        private RecyclerView _qrPayTransactionRecyclerView;
        private MerchantEmvQrCodeTransactionPaymentAdapter _merchantEmvQrCodeTransactionPaymentAdapter;
        private LinearLayoutManager _layoutManager;
        private AppCompatImageButton _backButton;
        private AppCompatButton _acceptButton;
        
        /// <summary>
        /// Hands the transaction list view to ListActivityWithRetryBase.
        /// </summary>
        protected override RecyclerView ListRecyclerView => _qrPayTransactionRecyclerView;
        protected override int LayoutId => Resource.Layout.activity_merchant_emv_qr_code_transaction_payment;
        protected override int? LoaderAnimationId => Resource.Id.loaderAnimationView;

        public MerchantEmvQrCodeTransactionPaymentActivity() { }

        public MerchantEmvQrCodeTransactionPaymentActivity(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }
        
        protected override IParameterReader GetParameterReaderFor(Intent intent)
        {
            // Intent extras for this screen are read through QrCardParameterReader.
            return new QrCardParameterReader(intent);
        }

        protected override void FindControls()
        {
            base.FindControls();

            var toolbar = FindViewById<Toolbar>(Resource.Id.appBarLayout);
            // If the toolbar is missing, the back button stays null, and the subscribe and
            // unsubscribe methods then skip it.
            _backButton = toolbar?.FindViewById<AppCompatImageButton>(Resource.Id.backButton);
            _qrPayTransactionRecyclerView = FindViewById<RecyclerView>(Resource.Id.qrPayTransactionRecyclerView);
            _acceptButton = FindViewById<AppCompatButton>(Resource.Id.acceptButton);
        }

        protected override void SetupControls()
        {
            base.SetupControls();

            _layoutManager = new LinearLayoutManager(this);
            // The null-conditional calls keep a layout without the list view from throwing here.
            _qrPayTransactionRecyclerView?.SetLayoutManager(_layoutManager);

            _merchantEmvQrCodeTransactionPaymentAdapter = new MerchantEmvQrCodeTransactionPaymentAdapter();
            _qrPayTransactionRecyclerView?.SetAdapter(_merchantEmvQrCodeTransactionPaymentAdapter);

            // The title is set here as well as on ButtonTitle changes, so the button shows the
            // current title even if no change notification arrives.
            UpdateAcceptButtonTitle();
        }

        protected override void UpdateBindings()
        {
            base.UpdateBindings();

            SetDataRecyclerView();
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();
            
            // Handlers are attached only to views that were found; UnsubscribeFromViewEvents
            // repeats the same null checks so each += has a matching -=.
            if (_backButton != null)
            {
                _backButton.Click += OnBackButtonTouchUpInside;
            }

            if (_acceptButton != null)
            {
                _acceptButton.Click += AcceptButtonOnClick;
            }
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();
            
            if (_backButton != null)
            {
                _backButton.Click -= OnBackButtonTouchUpInside;
            }

            if (_acceptButton != null)
            {
                _acceptButton.Click -= AcceptButtonOnClick;
            }
        }

        private void AcceptButtonOnClick(object sender, EventArgs e)
        {
            // The ?. chain short-circuits as a whole: if the view model or command is null,
            // nothing runs and ErrorHandler is never read. Otherwise the task is not awaited and
            // its errors go to the view model's ErrorHandler.
            ViewModel?.NavigateAsyncCommand?.ExecuteAsync()
                .FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }
        
        private void OnBackButtonTouchUpInside(object sender, EventArgs e)
        {
            ViewModel?.CancelAsyncCommand?.ExecuteAsync()
                .FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }
        
        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            // Only results for request code 210 are forwarded. The flag is true only for
            // Result.Ok, so Canceled or any other code passes false.
            if (requestCode == 210)
            {
                ViewModel?.KeyguardResponseReceivedAsyncCommand?.ExecuteAsync(resultCode == Result.Ok)
                    .FireAndForgetSafeAsync(ViewModel.ErrorHandler);
            }
        }

        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);

            // Only CellViewModels and ButtonTitle changes update this screen; other property names
            // are ignored here.
            switch (propertyName)
            {
                case nameof(MerchantEmvQrCodeTransactionPaymentViewModel.CellViewModels):
                    SetDataRecyclerView();
                    break;
                
                case nameof(MerchantEmvQrCodeTransactionPaymentViewModel.ButtonTitle):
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
            
            // A null view model or a null title leaves the button with empty text.
            _acceptButton.Text = ViewModel?.ButtonTitle ?? String.Empty;
        }

        private void SetDataRecyclerView()
        {
            // Returns early once Cleanup has nulled the list view or if the layout lacks it.
            if (_qrPayTransactionRecyclerView == null)
            {
                return;
            }
            
            // The list is shown whenever the collection is non-null, even if it is empty. It is
            // hidden (Gone) if the collection is null or the adapter has not been created yet.
            if (ViewModel?.CellViewModels != null && _merchantEmvQrCodeTransactionPaymentAdapter != null)
            {
                _merchantEmvQrCodeTransactionPaymentAdapter.SetDataForCells(ViewModel?.CellViewModels);
                
                _qrPayTransactionRecyclerView.Visibility = ViewStates.Visible;
            }
            else
            {
                _qrPayTransactionRecyclerView.Visibility = ViewStates.Gone;
            }
        }

        protected override IParameterWriter GetParameterWriterFor(Type activity, Intent intent)
        {
            // Only navigation to MerchantEmvQrCodeTransactionStatusActivity gets a
            // QrCodeTransactionResultParameterWriter; every other target uses the base writer.
            if (activity == typeof(MerchantEmvQrCodeTransactionStatusActivity))
            {
                var qrCodeTransactionResutlParameterWriter = new QrCodeTransactionResultParameterWriter(intent);
                return qrCodeTransactionResutlParameterWriter;
            } 

            return base.GetParameterWriterFor(activity, intent);
        }

        protected override void Cleanup()
        {
            base.Cleanup();
            
            // Each reference is set to null after disposal so the null checks in the update
            // methods make later calls return early.
            _qrPayTransactionRecyclerView?.Dispose();
            _qrPayTransactionRecyclerView = null;

            _merchantEmvQrCodeTransactionPaymentAdapter.Dispose();
            _merchantEmvQrCodeTransactionPaymentAdapter = null;

            _layoutManager?.Dispose();
            _layoutManager = null;

            _backButton = null;
            _acceptButton = null;
        }        
    }
}
