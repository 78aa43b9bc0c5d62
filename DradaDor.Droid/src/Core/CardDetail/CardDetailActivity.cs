/*
 * Shows one card's detail screen: a toolbar with a title, an optional product-name line and pin,
 * back and settings buttons, above a pull-to-refresh list filled by CardDetailAdapter. The base
 * activity calls the hooks in turn: FindControls looks up the views, SetupControls attaches the
 * list and adapter, and SubscribeToViewEvents/UnsubscribeFromViewEvents add and remove the button
 * handlers as a pair. Every user action is passed to a CardDetailViewModel command and run
 * fire-and-forget with the view model's error handler. View model changes reach the screen through
 * OnViewModelPropertyChanged, UpdateBindings and OnViewModelIsBusyChanged, which push the card
 * lines into the adapter and lay out the title again.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.RecyclerView.Widget;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.CardDetail;
using DradaDor.Droid.Base;
using DradaDor.Droid.Core.BalanceDetails;
using DradaDor.Droid.Core.MainPage;
using DradaDor.Droid.Core.Parameters;
using DradaDor.Droid.Core.Payment;
using DradaDor.Droid.Core.TransactionList;
using SwipeRefreshLayout = AndroidX.SwipeRefreshLayout.Widget.SwipeRefreshLayout;
using Toolbar = AndroidX.AppCompat.Widget.Toolbar;

namespace DradaDor.Droid.Core.CardDetail
{
    /// <summary>
    /// The screen is locked to portrait orientation.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class CardDetailActivity : ListActivityBase<CardDetailViewModel>
    {
        /// <summary>
        /// Found in FindControls; any of these can stay null when the toolbar or layout lacks the
        /// view, so every use checks for null, and Cleanup disposes and clears them.
        /// </summary>
        private RecyclerView? _cardDetailRecyclerView;
        private CardDetailAdapter? _cardDetailAdapter;
        private TextView? _cardDetailTitleTextView;
        private TextView? _cardDetailTitleProductNameTextView;
        private AppCompatImageButton? _pinButton;
        private AppCompatImageButton? _backButton;
        private AppCompatImageButton? _settingsButton;

        /// <summary>
        /// Intent extra keys: nameof makes each value equal its own constant name, so CardRefExtra
        /// holds the string "CardRefExtra".
        /// </summary>
        public const string CardRefExtra = nameof(CardRefExtra);
        public const string CardClassExtra = nameof(CardClassExtra);
        public const string ProductRefExtra = nameof(ProductRefExtra);
        public const string PositionExtra = nameof(PositionExtra);
        public const string SettingsAvailable = nameof(SettingsAvailable);
        public const string AccountReferenceExtra = nameof(AccountReferenceExtra);

        protected override int LayoutId => Resource.Layout.CardDetailActivityLayout;

        protected override int? LoaderAnimationId => Resource.Raw.ny_2021_2022_loader;

        /// <summary>
        /// Gives the base list activity access to the card list.
        /// </summary>
        protected override RecyclerView? ListRecyclerView => _cardDetailRecyclerView;

        public CardDetailActivity()
        {

        }

        /// <summary>
        /// Constructor the Android runtime uses to wrap an existing Java-side instance.
        /// </summary>
        public CardDetailActivity(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
        {

        }

        protected override void FindControls()
        {
            base.FindControls();
            
            // The title views and the three buttons are looked up inside the toolbar, so if the
            // toolbar is missing they all stay null.
            var toolbar = FindViewById<Toolbar?>(Resource.Id.toolbar);
            if (toolbar is not null)
            {
                SetSupportActionBar(toolbar);
                _cardDetailTitleTextView = toolbar.FindViewById<TextView>(Resource.Id.toolbar_title);
                _cardDetailTitleProductNameTextView = toolbar.FindViewById<TextView>(Resource.Id.toolbar_product_title);
                _pinButton = toolbar.FindViewById<AppCompatImageButton>(Resource.Id.toolbar_pin_button);
                _backButton = toolbar.FindViewById<AppCompatImageButton>(Resource.Id.toolbar_back_button);
                _settingsButton = toolbar.FindViewById<AppCompatImageButton>(Resource.Id.toolbar_settings_button);
            }

            // SwipeRefreshLayout is the base class's property, so pull-to-refresh is handled
            // there.
            SwipeRefreshLayout = FindViewById<SwipeRefreshLayout?>(Resource.Id.swipe_refresh_layout);
            _cardDetailRecyclerView = FindViewById<RecyclerView?>(Resource.Id.card_detail_swipe_refresh_recycler_view);
        }

        protected override IParameterReader? GetParameterReaderFor(Intent intent)
        {
            return new CardDetailParameterReader(intent);
        }

        /// <summary>
        /// Picks how parameters are written into the intent based on the destination activity type;
        /// several destinations share one writer class, and any type not listed falls back to the
        /// base implementation.
        /// </summary>
        protected override IParameterWriter? GetParameterWriterFor(Type activity, Intent intent)
        {
            if (activity == typeof(MainActivity)
                || activity == typeof(TransactionListActivity)
                || activity == typeof(BalanceDetailListActivity))
            {
                return new CardParameterWriter(intent);
            }
            else if (activity == typeof(GooglePaySplashScreenActivity))
            {
                return new CardParameterWriter(intent);
            }
            else if (activity == typeof(VeltalixPayActivity) || activity ==  typeof(VeltalixPayDefaultPaymentMethodActivity))
            {
                return new CardDigitizeParameterWriter(intent);
            }
            else if (activity == typeof(VeltalixPayDigitizationActivity))
            {
                return new CardDigitizationParameterWriter(intent);
            }
            else if (activity == typeof(VeltalixPayDigitizationStuckActivity))
            {
                return new CardDigitizeParameterWriter(intent);
            }
            else if (activity == typeof(VeltalixPayPaymentTransactionActivity))
            {
                return new CardParameterBaseWriter(intent);
            }
            else if (activity == typeof(VeltalixPayTermsAndConditionsActivity))
            {
                return new CardDigitizationParameterWriter(intent);
            }
            else if (activity == typeof(CardSettings.CardSettingsActivity))
            {
                return new CardSettingsParameterWriter(intent);
            }
            else if (activity == typeof(QrCodeReaderActivity))
            {
                return new CardParameterBaseWriter(intent);
            }
            else if (activity == typeof(PaymentMandatoryLockingMethodActivity))
            {
                return new CardDigitizeParameterWriter(intent);
            }
            else
            {
                return base.GetParameterWriterFor(activity, intent);
            }
        }

        protected override void SetupControls()
        {
            base.SetupControls();
                     
            var layoutManager = new LinearLayoutManager(this);
            _cardDetailRecyclerView?.SetLayoutManager(layoutManager);
            // The adapter gets three callbacks so its rows can send "show all", transaction taps
            // and wallet button taps back to view model commands.
            _cardDetailAdapter = new CardDetailAdapter(this, ShowAllTransactionsButtonAction, TransactionOnClick, NavigateToWalletAction);
            _cardDetailRecyclerView?.SetAdapter(_cardDetailAdapter);
            _settingsButton?.SetImageResource(Resource.Drawable.ic_settings);
        }

        /// <summary>
        /// Handlers are attached after base setup; UnsubscribeFromViewEvents removes the same three
        /// before calling base, so the two stay paired.
        /// </summary>
        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();
            
            if (_pinButton is not null)
            {
                _pinButton.Click += PinButtonOnClick;
            }
            if (_backButton is not null)
            {
                _backButton.Click += BackButtonOnClick;
            }
            if (_settingsButton is not null)
            {
                _settingsButton.Click += SettingsButtonOnClick;
            }
        }
        
        private void NavigateToWalletAction(DradaDor.Models.Enums.Payment.PaymentButtonType paymentButtonType)
        {
            // Passes on which payment button was tapped as the command argument.
            ViewModel?.NavigateToNativeWalletAsyncCommand?.ExecuteAsync(paymentButtonType).FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        protected override void UnsubscribeFromViewEvents()
        {
            if (_pinButton is not null)
            {
                _pinButton.Click -= PinButtonOnClick;
            }
            if (_backButton is not null)
            {
                _backButton.Click -= BackButtonOnClick;
            }
            if (_settingsButton is not null)
            {
                _settingsButton.Click -= SettingsButtonOnClick;
            }

            base.UnsubscribeFromViewEvents();
        }

        protected override void OnResume()
        {
            base.OnResume();
            // The wallet subscription is active only between OnResume and OnPause; each resume
            // also starts a data refresh.
            ViewModel?.SubscribeToWallet();
            ViewModel?.UpdateAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
        }

        protected override void OnPause()
        {
            base.OnPause();
            ViewModel?.UnsubscribeFromWallet();
        }

        protected override void OnViewModelPropertyChanged(string? propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);

            // Each branch handles one property and returns; any other property name is handled
            // only by the base class.
            if (propertyName == nameof(CardDetailViewModel.Title))
            {
                SetTitle(ViewModel?.Title);
                return;
            }
            else if (propertyName == nameof(CardDetailViewModel.CardLines))
            {
                // Passes the whole line list again, together with the last-update text and card
                // position the adapter shows in the card row.
                _cardDetailAdapter?.SetCardLines(ViewModel!.CardLines!, ViewModel!.CardLastUpdate, ViewModel!.CardPositionInList);
                return;
            }
            else if (propertyName == nameof(CardDetailViewModel.SettingsAvailable))
            {
                UpdateSettingButtonVisibility();
                return;
            }
            else if (propertyName == nameof(CardDetailViewModel.DisplayPinButton))
            {
                if (_pinButton is not null)
                {
                    _pinButton.Visibility = ViewModel!.DisplayPinButton ? ViewStates.Visible : ViewStates.Gone;
                }
            }
        }

        /// <summary>
        /// Full resync of all bound state, used when values may have changed without separate
        /// notifications.
        /// </summary>
        protected override void UpdateBindings()
        {
            base.UpdateBindings();

            if (ViewModel == null)
            {
                return;
            }
            
            _cardDetailAdapter?.SetCardLines(ViewModel.CardLines!, ViewModel.CardLastUpdate, ViewModel.CardPositionInList);
            UpdateSettingButtonVisibility();

            if (_pinButton is not null)
            {
                _pinButton.Visibility = ViewModel.DisplayPinButton ? ViewStates.Visible : ViewStates.Gone;
            }
            
            // SetTitle reads SettingsAvailable and DisplayPinButton from the view model to place
            // the title.
            SetTitle(ViewModel.Title);
        }

        private void UpdateSettingButtonVisibility()
        {
            if (_settingsButton is not null)
            {
                _settingsButton.Visibility = ViewModel!.SettingsAvailable ? ViewStates.Visible : ViewStates.Gone;
            }
        }

        protected override void OnViewModelIsBusyChanged(bool busy)
        {
            base.OnViewModelIsBusyChanged(busy);
            // The title is laid out again on every busy change, but the list is reloaded only once
            // loading has finished.
            SetTitle(ViewModel?.Title);
            if (!busy)
            {
                _cardDetailAdapter?.SetCardLines(ViewModel!.CardLines!, ViewModel!.CardLastUpdate, ViewModel.CardPositionInList);
            }
        }
        
        private void PinButtonOnClick(object? sender, EventArgs e)
        {
            ViewModel?.NavigateToAffiliatesAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        private void BackButtonOnClick(object? sender, EventArgs e)
        {
            NavigateBack();
        }
        
        public override void OnBackPressed()
        {
            NavigateBack();
        }

        private void NavigateBack()
        {
            ViewModel?.NavigateBackAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        private void SettingsButtonOnClick(object? sender, EventArgs e)
        {
            ViewModel?.NavigateToCardSettingsAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        private void ShowAllTransactionsButtonAction()
        {
            ViewModel?.NavigateToAllTransactionListAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        private void TransactionOnClick(DradaDor.Models.Transaction transaction)
        {
            ViewModel?.SelectTransactionAsyncCommand?.ExecuteAsync(transaction).FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        /// <summary>
        /// Splits the title at the first Environment.NewLine: with "\n" as the separator,
        /// "Gold\nPremium" gives name "Gold" and product name "Premium", and a title with no
        /// newline becomes the name with the product line hidden. A null title changes nothing.
        /// </summary>
        private void SetTitle(string? title)
        {
            if (title is null)
            {
                return;
            }

            var index = title.IndexOf(Environment.NewLine, StringComparison.InvariantCulture);

            string? name;
            string? productName;
            if (index != -1)
            {
                name = title.Substring(0, index);
                productName = title.Substring(index + 1);
            }
            else
            {
                name = title;
                productName = string.Empty;
            }

            if (_cardDetailTitleProductNameTextView is not null)
            {
                _cardDetailTitleProductNameTextView.Text = productName;
                _cardDetailTitleProductNameTextView.Visibility =
                    string.IsNullOrWhiteSpace(productName) ? ViewStates.Gone : ViewStates.Visible;
            }

            if (_cardDetailTitleTextView is not null)
            {
                // With a blank name or no view model, the title text and margins are left as they
                // were.
                if (string.IsNullOrWhiteSpace(name) || ViewModel is null)
                {
                    return;
                }

                _cardDetailTitleTextView.Text = name;
                var layoutParams = _cardDetailTitleTextView.LayoutParameters as RelativeLayout.LayoutParams;

                // When both settings and pin buttons show, the title's left margin is set to the
                // settings button width plus the 16dp dimension so the title clears the buttons.
                if (ViewModel.SettingsAvailable && ViewModel.DisplayPinButton)
                {
                    var settingsButtonWidth = Resources.GetDimension(Resource.Dimension.toolbar_settings_width);
                    var buttonExtraMargin = Resources.GetDimension(Resource.Dimension.dimen_16dp);
                    var titleLeftMargin = settingsButtonWidth + buttonExtraMargin;
                    if (layoutParams is not null)
                    {
                        layoutParams.LeftMargin = (int)titleLeftMargin;
                        _cardDetailTitleTextView.LayoutParameters = layoutParams;
                    }
                }
                
                // Measured after the left margin change, using the view's current width.
                var titleFitsOnOneLine = FitsOnOneLine(_cardDetailTitleTextView, name);
                
                // In case there is a product name there will be two lines of text.
                if (!string.IsNullOrWhiteSpace(productName))
                {
                    // In case there is a product name there will be two lines of text
                    titleFitsOnOneLine = false;
                }

                // A one-line title is pushed down by the toolbar_title_further_down_margin
                // dimension so it lines up with the buttons; otherwise the top margin is reset to
                // 0.
                float titleTopMargin = 0;
                if (titleFitsOnOneLine)
                {
                    titleTopMargin = Resources.GetDimension(Resource.Dimension.toolbar_title_further_down_margin);
                }
                
                if (layoutParams is not null)
                {
                    layoutParams.TopMargin = (int)titleTopMargin;
                    _cardDetailTitleTextView.LayoutParameters = layoutParams;
                }
            }
        }
        
        /// <summary>
        /// Measures the text with the view's Paint and divides by the space left: the view width,
        /// minus the settings button width when settings are shown. For example, 300 px of text in
        /// a 500 px view with a 100 px button gives ceil(300/400) = 1, so it fits; 450 px gives
        /// ceil(1.125) = 2, so it does not. Empty text gives 0 lines and so counts as not fitting.
        /// </summary>
        bool FitsOnOneLine(TextView? view, string? text)
        {
            Android.Graphics.Rect textBounds = new Android.Graphics.Rect();

            if (text is null)
            {
                text = string.Empty;
            }

            if (view is not null)
            {
                view.Paint?.GetTextBounds(text, 0, text.Length, textBounds);
            }

            var textWidth = textBounds.Width();

            float availableWidth = 0;
            var buttonWidth = Resources.GetDimension(Resource.Dimension.toolbar_settings_width);
            if (ViewModel is not null && view is not null)
            {
                availableWidth = view.Width - (ViewModel.SettingsAvailable ? buttonWidth : 0);
            }

            // The result is true only when exactly one line is needed.
            var numberOfLinesNeeded = (int)Math.Ceiling(textWidth / availableWidth);

            return numberOfLinesNeeded == 1;
        }

        /// <summary>
        /// After base cleanup, disposes the Java-backed view wrappers and the adapter and clears
        /// the fields so they no longer hold references.
        /// </summary>
        protected override void Cleanup()
        {
            base.Cleanup();

            _cardDetailRecyclerView?.Dispose();
            _cardDetailAdapter?.Dispose();
            _cardDetailRecyclerView = null;
            _cardDetailAdapter = null;
            _cardDetailTitleTextView?.Dispose();
            _cardDetailTitleTextView = null;
            _cardDetailTitleProductNameTextView?.Dispose();
            _cardDetailTitleProductNameTextView = null;
            _pinButton?.Dispose();
            _pinButton = null;
            _backButton?.Dispose();
            _backButton = null;
            _settingsButton?.Dispose();
            _settingsButton = null;
        }
    }
}
