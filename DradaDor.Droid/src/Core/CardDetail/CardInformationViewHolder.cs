/*
 * Binds one card's details to a list row: holder and company names, serial number, masked number,
 * status color and text, expiry, balance, last-update text, logos, ribbon and up to three payment
 * buttons. BindData takes the view model together with a last-update string, the row position and
 * a wallet callback, and stores them. The position picks both the row background and the inner
 * panel's rounded background. SetupControls reads these stored values and the view model, while
 * ClearControls blanks the texts. A button click either runs the view model's balance-details
 * command or passes the pressed button type to the wallet callback.
 */
using Android.Content;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using DradaDor.Base.Utilities;
using DradaDor.Core.Helpers;
using DradaDor.Core.Modules.CardDetail;
using DradaDor.Droid.Base;
using DradaDor.Droid.Controls;
using DradaDor.Droid.Helpers;
using DradaDor.Localization;
using DradaDor.Models.Enums.Payment;
using System;
using Application = Android.App.Application;

namespace DradaDor.Droid.Core.CardDetail
{
    public class CardInformationViewHolder : ViewHolderBase<CardInformationCellViewModel>
    {
        /// <summary>
        /// Used only to resolve colors and drawables through ColorHelper, and released in Cleanup.
        /// </summary>
        private Context? _context;

        private TextView? _cardHolderTextView;
        private View? _statusColorView;
        private TextView? _expirationDateTextView;
        private TextView? _balanceTextView;
        private TextView? _balanceExpirationDateTextView;
        private TextView? _lastUpdateTextView;

        /// <summary>
        /// Callback given in BindData. Each payment button click passes its own PaymentButtonType
        /// to it, and a click does nothing while it is null.
        /// </summary>
        private Action<PaymentButtonType>? _navigateToWalletAction;

        private AppCompatButton? _balanceDetailsButton;
        private ViewGroup? _cardInformationContainer;
        private TextView? _serialNumberTextView;
        private TextView? _maskedPanTextView;
        private TextView? _companyNameTextView;
        private TextView? _statusTextView;
        private AppCompatImageView? _logoMastercard;
        private CustomEpayButton? _ePayButton;
        private CustomQrCodeButton? _qrCodeButton;
        private CustomGPayButton? _gPayButton;
        private RelativeLayout? _ribbonViewContainer;
        private RelativeLayout? _logoVeltalixLayout;

        /// <summary>
        /// Set by BindData and read by SetupCardLastUpdate. Its partner _cardPositionInList is read
        /// by SetupControls to choose the card colors.
        /// </summary>
        private string? _cardLastUpdate;
        private int _cardPositionInList;

        public CardInformationViewHolder(Context context, View itemView) : base(itemView)
        {
            _context = context;
        }

        /// <summary>
        /// Handlers attach only to buttons that FindControls has found, so this must run after
        /// FindControls. UnsubscribeFromViewEvents detaches the same four handlers.
        /// </summary>
        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_balanceDetailsButton != null)
            {
                _balanceDetailsButton.Click += OnBalanceDetailsButtonClicked;
            }

            if (_ePayButton != null)
            {
                _ePayButton.Click += NavToWalletEpay;
            }

            if (_qrCodeButton != null)
            {
                _qrCodeButton.Click += NavToWalletQr;
            }

            if (_gPayButton != null)
            {
                _gPayButton.Click += NavToWalletGPay;
            }
        }

        protected override void FindControls(View view)
        {
            base.FindControls(view);
            _cardHolderTextView = view.FindViewById<TextView>(Resource.Id.card_holder_text_view);
            _statusColorView = view.FindViewById<View>(Resource.Id.status_color_view);
            _expirationDateTextView = view.FindViewById<TextView>(Resource.Id.expiration_date_text_view);
            _balanceTextView = view.FindViewById<TextView>(Resource.Id.balance_text_view);
            _balanceExpirationDateTextView = view.FindViewById<TextView>(Resource.Id.balance_expiration_date_text_view);
            _lastUpdateTextView = view.FindViewById<TextView>(Resource.Id.last_update_text_view);
            _balanceDetailsButton = view.FindViewById<AppCompatButton>(Resource.Id.button_balance_details);
            _cardInformationContainer = view.FindViewById<ViewGroup>(Resource.Id.card_information_container);
            _serialNumberTextView = view.FindViewById<TextView>(Resource.Id.serial_number_text_view);
            _maskedPanTextView = view.FindViewById<TextView>(Resource.Id.masked_pan_text_view);
            _companyNameTextView = view.FindViewById<TextView>(Resource.Id.company_name_text_view);
            _statusTextView = view.FindViewById<TextView>(Resource.Id.status_text_view);
            _logoMastercard = view.FindViewById<AppCompatImageView>(Resource.Id.logo_mastercard);
            _ePayButton = view.FindViewById<CustomEpayButton>(Resource.Id.epay_button);
            _qrCodeButton = view.FindViewById<CustomQrCodeButton>(Resource.Id.qrcode_button);
            _gPayButton = view.FindViewById<CustomGPayButton>(Resource.Id.gpay_button);
            _ribbonViewContainer = view.FindViewById<RelativeLayout>(Resource.Id.ribbon_view_container);
            _logoVeltalixLayout = view.FindViewById<RelativeLayout>(Resource.Id.logo_veltalix_layout);
        }

        /// <summary>
        /// The extra values are stored before base.BindData because SetupControls reads the
        /// position and the last-update text. The row background is set here from the position, so
        /// it changes whenever the holder is rebound to another row.
        /// </summary>
        public void BindData(CardInformationCellViewModel data,
                             string cardLastUpdate,
                             int cardPositionInList,
                             Action<PaymentButtonType> navigateToWalletAction)
        {
            _navigateToWalletAction = navigateToWalletAction;
            _cardLastUpdate = cardLastUpdate;
            _cardPositionInList = cardPositionInList;
            ItemView.SetBackgroundColor(ColorHelper.GetCardColorFromPosition(_cardPositionInList, _context));

            base.BindData(data);
        }

        /// <summary>
        /// Blanks only the text of the nine text views. Visibility, images, backgrounds and the
        /// buttons are left as they are; SetupControls sets them.
        /// </summary>
        protected override void ClearControls()
        {
            base.ClearControls();

            if (_lastUpdateTextView != null)
            {
                _lastUpdateTextView.Text = string.Empty;
            }

            if (_expirationDateTextView != null)
            {
                _expirationDateTextView.Text = string.Empty;
            }

            if (_balanceTextView != null)
            {
                _balanceTextView.Text = string.Empty;
            }

            if (_balanceExpirationDateTextView != null)
            {
                _balanceExpirationDateTextView.Text = string.Empty;
            }

            if (_cardHolderTextView != null)
            {
                _cardHolderTextView.Text = string.Empty;
            }

            if (_serialNumberTextView != null)
            {
                _serialNumberTextView.Text = string.Empty;
            }

            if (_maskedPanTextView != null)
            {
                _maskedPanTextView.Text = string.Empty;
            }

            if (_companyNameTextView != null)
            {
                _companyNameTextView.Text = string.Empty;
            }

            if (_statusTextView != null)
            {
                _statusTextView.Text = string.Empty;
            }
        }

        /// <summary>
        /// Each of the four optional texts is shown only when the view model has a value and is
        /// hidden otherwise. A recycled row therefore never shows a previous card's text for these
        /// views.
        /// </summary>
        protected override void SetupControls()
        {
            base.SetupControls();

            if (_cardInformationContainer != null)
            {
                _cardInformationContainer.Background = ColorHelper.GetCardInfoColorWithCornersFromPosition(_cardPositionInList, _context);
            }

            if (_cardHolderTextView != null)
            {
                if (!string.IsNullOrWhiteSpace(CellViewModel?.CardHolderName))
                {
                    _cardHolderTextView.Text = CellViewModel.CardHolderName;
                    _cardHolderTextView.Visibility = ViewStates.Visible;
                }
                else
                {
                    _cardHolderTextView.Visibility = ViewStates.Gone;
                }
            }

            if (_companyNameTextView != null)
            {
                if (!string.IsNullOrWhiteSpace(CellViewModel?.CardEmployerName))
                {
                    _companyNameTextView.Text = CellViewModel.CardEmployerName;
                    _companyNameTextView.Visibility = ViewStates.Visible;
                }
                else
                {
                    _companyNameTextView.Visibility = ViewStates.Gone;
                }
            }

            if (_serialNumberTextView != null)
            {
                // On a null view model the null-conditional gives a nullable bool, and comparing
                // it with true turns that into false. The serial number shows only when the
                // feature flag is on and the reference is non-empty.
                if ((CellViewModel?.ShowCsnFeature.Equals(true) == true)
                    && !string.IsNullOrEmpty(CellViewModel?.CardReferenceDisplayedForDetails))
                {
                    _serialNumberTextView.Text = CellViewModel.CardReferenceDisplayedForDetails;
                    _serialNumberTextView.Visibility = ViewStates.Visible;
                }
                else
                {
                    _serialNumberTextView.Visibility = ViewStates.Gone;
                }
            }

            if (_maskedPanTextView != null)
            {
                // Same rule as the serial number: the masked number shows only when the feature
                // flag is on and the value is non-empty.
                if ((CellViewModel?.ShowPanFeature.Equals(true) == true)
                    && !string.IsNullOrEmpty(CellViewModel?.CardMaskedPan))
                {
                    _maskedPanTextView.Text = CellViewModel.CardMaskedPan;
                    _maskedPanTextView.Visibility = ViewStates.Visible;
                }
                else
                {
                    _maskedPanTextView.Visibility = ViewStates.Gone;
                }
            }

            if (_logoMastercard != null)
            {
                // ?? binds tighter than ?:, so a null view model and a false flag both hide the
                // logo.
                _logoMastercard.Visibility = CellViewModel?.DisplayPaymentLogo ?? false ? ViewStates.Visible : ViewStates.Gone;
            }

            if (_logoVeltalixLayout != null)
            {
                _logoVeltalixLayout.Visibility = CellViewModel?.DisplayLogo ?? false ? ViewStates.Visible : ViewStates.Gone;
            }

            // Separate helpers set the remaining parts. SetupRibbonDetails sets the logo layout's
            // visibility again, using the same rule as above.
            SetupStatusAndExpirationDate();
            SetupBalance();
            SetupBalanceDetailsButton();
            SetupCardLastUpdate();
            SetupPaymentButton();
            SetupRibbonDetails();
        }
           
        /// <summary>
        /// A null last-update string shows as empty text.
        /// </summary>
        private void SetupCardLastUpdate()
        {
            if (_lastUpdateTextView != null)
            {
                _lastUpdateTextView.Text = _cardLastUpdate ?? string.Empty;
            }
        }

        /// <summary>
        /// The expiry shows only for a non-blank date. With no view model the status color is left
        /// unchanged, while the status text falls back to empty.
        /// </summary>
        private void SetupStatusAndExpirationDate()
        {
            if (_expirationDateTextView != null)
            {
                if (!string.IsNullOrWhiteSpace(CellViewModel?.CardExpirationDate))
                {
                    _expirationDateTextView.Visibility = ViewStates.Visible;
                    _expirationDateTextView.Text = CellViewModel?.CardExpirationDate ?? string.Empty;
                }
                else
                {
                    _expirationDateTextView.Visibility = ViewStates.Gone;
                }
            }

            if (_statusColorView != null && CellViewModel != null)
            {
                Drawable? drawable = ColorHelper.GetColorToDrawable(CellViewModel.ColorStatus, _context);
                _statusColorView.Background = drawable;
            }

            if (_statusTextView != null)
            {
                _statusTextView.Text = CellViewModel?.CardStatus.TranslateCardStatus() ?? string.Empty;
            }
        }

        /// <summary>
        /// HasBalances == true treats a null view model as having no balance, so the no-balance
        /// style is used. The balance expiry line shows only when DisplayBalanceExpiration is true.
        /// </summary>
        private void SetupBalance()
        {
            if (_balanceTextView != null)
            {
                _balanceTextView.TextFormatted = CellViewModel?.HasBalances == true ? CellViewModel.GetBalanceAmountStyle() : StyleHelper.GetNoBalanceAmountStyle();
            }

            if (_balanceExpirationDateTextView != null)
            {
                if (CellViewModel?.DisplayBalanceExpiration == true)
                {
                    _balanceExpirationDateTextView.Text = CellViewModel.CardBalanceExpirationDate ?? string.Empty;
                    _balanceExpirationDateTextView.Visibility = ViewStates.Visible;
                }
                else
                {
                    _balanceExpirationDateTextView.Visibility = ViewStates.Gone;
                }
            }
        }

        /// <summary>
        /// With no button or no view model nothing changes, so the button keeps its earlier text
        /// and visibility.
        /// </summary>
        private void SetupBalanceDetailsButton()
        {
            if (_balanceDetailsButton == null || CellViewModel == null)
            {
                return;
            }

            _balanceDetailsButton.Text = Strings.Card_Details_Go_To_Balance_Details;
            _balanceDetailsButton.Visibility = CellViewModel.DisplayBalanceDetailsButton ? ViewStates.Visible : ViewStates.Gone;
        }

        /// <summary>
        /// All three buttons are hidden first, so only the types the view model lists end up
        /// visible. If any of the three is missing from the layout, the method returns before
        /// touching any of them.
        /// </summary>
        private void SetupPaymentButton()
        {
            if (_ePayButton == null || _qrCodeButton == null || _gPayButton == null)
            {
                return;
            }

            _ePayButton.Visibility = ViewStates.Gone;
            _qrCodeButton.Visibility = ViewStates.Gone;
            _gPayButton.Visibility = ViewStates.Gone;

            if (CellViewModel?.PaymentButtons == null)
            {
                return;
            }

            // The second element of each pair is a DigitalCardStatus, named isNotCreated here.
            // Types outside the three cases are ignored. If a type appears twice, the later
            // entry's status is the one applied.
            foreach ((PaymentButtonType type, Models.Enums.DigitalCardStatus isNotCreated) in CellViewModel.PaymentButtons)
            {
                switch (type)
                {
                    case PaymentButtonType.ePay:
                        // Both ePay flags come from the status: Pending gives (true, true),
                        // Created gives (false, false), and any other status gives (true, false).
                        bool isNotCardCreated = isNotCreated != Models.Enums.DigitalCardStatus.Created;
                        bool isCardPending = isNotCreated == Models.Enums.DigitalCardStatus.Pending;

                        _ePayButton.Visibility = ViewStates.Visible;
                        _ePayButton.SetupButton(isNotCardCreated, isCardPending);
                        break;
                    // The QR code button ignores the status.
                    case PaymentButtonType.QrCode:
                        _qrCodeButton.Visibility = ViewStates.Visible;
                        break;
                    case PaymentButtonType.GPay:
                        // GPay learns only whether the status is Pending; Created and every other
                        // status pass false.
                        bool isPending = isNotCreated == Models.Enums.DigitalCardStatus.Pending;

                        _gPayButton.Visibility = ViewStates.Visible;
                        _gPayButton.SetupButton(isPending);
                        break;
                }
            }
        }

        /// <summary>
        /// The ribbon is hidden only when DisplayRibbon is exactly false, so with no view model it
        /// stays visible. The logo layout has the opposite default: it shows only when DisplayLogo
        /// is true.
        /// </summary>
        private void SetupRibbonDetails()
        {
            if (_ribbonViewContainer != null)
            {
                _ribbonViewContainer.Visibility = CellViewModel?.DisplayRibbon == false ? ViewStates.Gone : ViewStates.Visible;
            }

            if (_logoVeltalixLayout != null)
            {
                _logoVeltalixLayout.Visibility = CellViewModel?.DisplayLogo ?? false ? ViewStates.Visible : ViewStates.Gone;
            }
        }

        /// <summary>
        /// The command may be null. Its task is passed with the view model's ErrorHandler to
        /// FireAndForgetSafeAsync instead of being awaited, so the click handler returns at once.
        /// </summary>
        private void OnBalanceDetailsButtonClicked(object? sender, EventArgs e)
        {
            if (CellViewModel != null)
            {
                CellViewModel.NavigateToBalanceDetailsAsyncCommand?.ExecuteAsync()?.FireAndForgetSafeAsync(CellViewModel.ErrorHandler);
            }
        }

        /// <summary>
        /// The three wallet handlers differ only in the PaymentButtonType they pass.
        /// </summary>
        private void NavToWalletGPay(object? sender, EventArgs e)
        {
            _navigateToWalletAction?.Invoke(PaymentButtonType.GPay);
        }

        private void NavToWalletEpay(object? sender, EventArgs e)
        {
            _navigateToWalletAction?.Invoke(PaymentButtonType.ePay);
        }

        private void NavToWalletQr(object? sender, EventArgs e)
        {
            _navigateToWalletAction?.Invoke(PaymentButtonType.QrCode);
        }

        /// <summary>
        /// Detaches handlers through the same button fields, so it needs those fields still set.
        /// After Cleanup has set them to null, nothing would be detached.
        /// </summary>
        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();
            if (_balanceDetailsButton != null)
            {
                _balanceDetailsButton.Click -= OnBalanceDetailsButtonClicked;
            }

            if (_ePayButton != null)
            {
                _ePayButton.Click -= NavToWalletEpay;
            }

            if (_qrCodeButton != null)
            {
                _qrCodeButton.Click -= NavToWalletQr;
            }

            if (_gPayButton != null)
            {
                _gPayButton.Click -= NavToWalletGPay;
            }
        }

        /// <summary>
        /// Drops the context, the callback and every view reference without disposing them. The
        /// last-update text and the position are kept.
        /// </summary>
        protected override void Cleanup()
        {
            base.Cleanup();
            _context = null;
            _navigateToWalletAction = null;
            _cardHolderTextView = null;
            _statusColorView = null;
            _expirationDateTextView = null;
            _balanceTextView = null;
            _balanceExpirationDateTextView = null;
            _balanceDetailsButton = null;
            _lastUpdateTextView = null;
            _statusTextView = null;
            _companyNameTextView = null;
            _cardInformationContainer = null;
            _serialNumberTextView = null;
            _maskedPanTextView = null;
            _logoMastercard = null;
            _ePayButton = null;
            _qrCodeButton = null;
            _gPayButton = null;
            _ribbonViewContainer = null;
            _logoVeltalixLayout = null;
        }
    }
}
