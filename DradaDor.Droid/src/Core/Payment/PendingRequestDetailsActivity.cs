/*
 * Shows the details of a pending payment request (category, merchant, date, optional source and
 * total) from its view model, and turns the validate, reject and close buttons into the view
 * model's async commands. Controls are looked up in FindControls and filled in SetupControls, then
 * filled again on each UpdateBindings. Click handlers are attached and detached in matching pairs.
 * Cleanup disposes every view wrapper and clears its field.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using DradaDor.Base.Commands;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Services.StrongCustomerAuthentication.Enums;
using DradaDor.Droid.Base;
using DradaDor.Droid.Core.Parameters;
using DradaDor.Droid.Core.SCA;
using DradaDor.Localization;
using ViewModel = DradaDor.Core.Modules.Payment.PendingRequestDetailsViewModel;

namespace DradaDor.Droid.Core.Payment
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class PendingRequestDetailsActivity : ActivityBase<ViewModel>
    {
        private const string PendingRequestDetailsFragmentTag = "PendingRequestDetailsFragmentTag";

        /// <summary>
        /// Any of these stays null when the layout has no matching id, so every later use checks
        /// for null first.
        /// </summary>
        private TextView? _titleTextView;
        private TextView? _transactionCategoryTextView;
        private TextView? _transactionMerchantNameTextView;
        private TextView? _transactionRequestDateTextView;
        private TextView? _sourceTextView;
        private TextView? _totalTitleTextView;
        private TextView? _totalTextView;
        private AppCompatImageButton? _closeButton;
        private AppCompatButton? _validateButton;
        private AppCompatButton? _rejectButton;
        private LinearLayout? _transactionTotalLinearLayout;

        protected override int? LoaderAnimationId => Resource.Raw.LoadingAnimation;
        protected override int LayoutId => Resource.Layout.ValidatePendingRequestPage;

        public PendingRequestDetailsActivity()
        {
        }

        public PendingRequestDetailsActivity(IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
            : base(handle, transfer)
        {
        }

        /// <summary>
        /// Both the fingerprint registration and the PIN set destinations get a
        /// BiometricsParameterWriter over the outgoing intent; any other target falls back to the
        /// base writer.
        /// </summary>
        protected override IParameterWriter GetParameterWriterFor(Type activity, Android.Content.Intent intent)
        {
            if (activity == typeof(BiometricsRegistrationFingerprintActivity))
            {
                return new BiometricsParameterWriter(intent);
            }

            if (activity == typeof(PinSetActivity))
            {
                return new BiometricsParameterWriter(intent);
            }

            return base.GetParameterWriterFor(activity, intent);
        }

        protected override void FindControls()
        {
            base.FindControls();

            var toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.TopToolBar);
            _transactionCategoryTextView = FindViewById<TextView>(Resource.Id.TransactionCategoryTextView);
            _transactionMerchantNameTextView = FindViewById<TextView>(Resource.Id.TransactionMerchantNameTextView);
            _transactionRequestDateTextView = FindViewById<TextView>(Resource.Id.TransactionRequestDateTextView);
            _sourceTextView = FindViewById<TextView>(Resource.Id.SourceTextView);
            _totalTitleTextView = FindViewById<TextView>(Resource.Id.TransactionTotalTextView);
            _totalTextView = FindViewById<TextView>(Resource.Id.TransactionTotalAmountTextView);
            _validateButton = FindViewById<AppCompatButton>(Resource.Id.ValidateButton);
            _rejectButton = FindViewById<AppCompatButton>(Resource.Id.RejectButton);
            _transactionTotalLinearLayout = FindViewById<LinearLayout>(Resource.Id.TransactionTotalLinearLayout);

            // The title and close button are searched only inside the toolbar, so without a
            // toolbar both stay null and their setup and click wiring are skipped.
            if (toolbar != null)
            {
                _titleTextView = toolbar.FindViewById<TextView>(Resource.Id.ToolbarTitleTextView);
                _closeButton = toolbar.FindViewById<AppCompatImageButton>(Resource.Id.ToolbarCloseButton);
            }
        }

        protected override void SetupControls()
        {
            base.SetupControls();

            if (_titleTextView != null)
            {
                _titleTextView.Text = Strings.Pending_Request_Title;
            }

            _closeButton?.SetImageResource(Resource.Drawable.ActionCloseGreen);

            // Details are filled here and again in UpdateBindings, so the labels follow the latest
            // view model values.
            SetTransactionDetails();
        }

        protected override void UpdateBindings()
        {
            base.UpdateBindings();

            SetTransactionDetails();
        }

        /// <summary>
        /// Copies view model values into whichever labels exist; with a null view model the labels
        /// get null text rather than throwing.
        /// </summary>
        private void SetTransactionDetails()
        {
            if (_transactionCategoryTextView != null)
            {
                _transactionCategoryTextView.Text = ViewModel?.Category;
            }

            if (_transactionMerchantNameTextView != null)
            {
                _transactionMerchantNameTextView.Text = ViewModel?.MerchantName;
            }

            if (_transactionRequestDateTextView != null)
            {
                _transactionRequestDateTextView.Text = ViewModel?.TransactionDate;
            }

            if (_sourceTextView != null)
            {
                // A null, empty or whitespace-only source sets the label to Gone, so it takes no
                // space in the layout, instead of showing blank text.
                if (!string.IsNullOrWhiteSpace(ViewModel?.Source))
                {
                    _sourceTextView.Visibility = Android.Views.ViewStates.Visible;
                    _sourceTextView.Text = ViewModel.Source;
                }
                else
                {
                    _sourceTextView.Visibility = Android.Views.ViewStates.Gone;
                }
            }

            // The total block has its own visibility rules, so it is set in a separate method.
            SetTransactionLinearLayout();

            if (_validateButton != null)
            {
                _validateButton.Text = Strings.Common_Button_Validate;
            }

            if (_rejectButton != null)
            {
                _rejectButton.Text = Strings.Common_Button_Reject;
            }
        }

        /// <summary>
        /// First makes the block visible when both total labels exist, then the check below can
        /// hide it again. The hide step must come second, or a non-payment request would keep a
        /// visible total.
        /// </summary>
        private void SetTransactionLinearLayout()
        {
            if (_transactionTotalLinearLayout != null)
            {
                if (_totalTitleTextView != null && _totalTextView != null)
                {
                    _totalTitleTextView.Text = Strings.Common_Total;
                    // Amount and currency are joined with no separator: Amount "12.50" and
                    // Currency "EUR" give "12.50EUR".
                    _totalTextView.Text = $"{ViewModel?.Amount}{ViewModel?.Currency}";
                    _transactionTotalLinearLayout.Visibility = Android.Views.ViewStates.Visible;
                }

                // The total is shown only when there is a non-blank amount and the transaction is
                // a payment; any other category, or a missing transaction, hides it.
                if (string.IsNullOrWhiteSpace(ViewModel?.Amount)
                    || ViewModel?.Transaction?.TransactionInfo?.TransactionCategory != ScaTransactionCategory.Payment)
                {
                    _transactionTotalLinearLayout.Visibility = Android.Views.ViewStates.Gone;
                }
            }
        }

        /// <summary>
        /// Each handler added here is removed in UnsubscribeFromViewEvents; the two methods must
        /// stay in step to avoid duplicate or leftover handlers.
        /// </summary>
        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_closeButton != null)
            {
                _closeButton.Click += CloseButtonOnClick;
            }

            if (_validateButton != null)
            {
                _validateButton.Click += ValidateButtonOnClick;
            }

            if (_rejectButton != null)
            {
                _rejectButton.Click += RejectButtonOnClick;
            }
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (_closeButton != null)
            {
                _closeButton.Click -= CloseButtonOnClick;
            }

            if (_validateButton != null)
            {
                _validateButton.Click -= ValidateButtonOnClick;
            }

            if (_rejectButton != null)
            {
                _rejectButton.Click -= RejectButtonOnClick;
            }
        }

        /// <summary>
        /// Nothing runs if the view model is null or the command is not an IAsyncCommand. Otherwise
        /// the task is passed, unawaited, to FireAndForgetSafeAsync together with the view model's
        /// ErrorHandler and the handler's name.
        /// </summary>
        private void ValidateButtonOnClick(object sender, EventArgs e)
        {
            if (ViewModel?.ValidateAsyncCommand is IAsyncCommand command)
            {
                TaskUtilities.FireAndForgetSafeAsync(command.ExecuteAsync(), ViewModel?.ErrorHandler, default, nameof(ValidateButtonOnClick));
            }
        }

        private void RejectButtonOnClick(object sender, EventArgs e)
        {
            if (ViewModel?.RejectAsyncCommand is IAsyncCommand command)
            {
                TaskUtilities.FireAndForgetSafeAsync(command.ExecuteAsync(), ViewModel?.ErrorHandler, default, nameof(RejectButtonOnClick));
            }
        }

        private void CloseButtonOnClick(object sender, EventArgs e)
        {
            if (ViewModel?.CloseAsyncCommand is IAsyncCommand command)
            {
                TaskUtilities.FireAndForgetSafeAsync(command.ExecuteAsync(), ViewModel?.ErrorHandler, default, nameof(CloseButtonOnClick));
            }
        }

        /// <summary>
        /// Each view wrapper is disposed and then set to null, so any later null-checked use of
        /// these fields does nothing.
        /// </summary>
        protected override void Cleanup()
        {
            base.Cleanup();

            _titleTextView?.Dispose();
            _titleTextView = null;
            _closeButton?.Dispose();
            _closeButton = null;
            _transactionMerchantNameTextView?.Dispose();
            _transactionMerchantNameTextView = null;
            _totalTextView?.Dispose();
            _totalTextView = null;
            _sourceTextView?.Dispose();
            _sourceTextView = null;
            _transactionTotalLinearLayout?.Dispose();
            _transactionTotalLinearLayout = null;
            _transactionCategoryTextView?.Dispose();
            _transactionCategoryTextView = null;
            _transactionRequestDateTextView?.Dispose();
            _transactionRequestDateTextView = null;
            _totalTitleTextView?.Dispose();
            _totalTitleTextView = null;
            _validateButton?.Dispose();
            _validateButton = null;
            _rejectButton?.Dispose();
            _rejectButton = null;
        }
    }
}
