/*
 * Binds a BigCardCellViewModel to the large card cell of the home list. It looks up the child
 * views once, fills them in SetData, and forwards the settings and activate-card taps to async
 * commands on the view model. SetData colours the whole item by card type and hands the title area
 * to SetCardTitle. For most optional text fields it shows the view only when the model value is
 * non-blank, and uses Gone so a blank field takes no space. Click handlers are attached and
 * detached in matching pairs with the same method references.
 */
using System;
using Android.Graphics;
using Android.Text;
using Android.Text.Style;
using Android.Views;
using Android.Widget;
using DradaDor.Base.ViewModels.CellViewModels;
using DradaDor.Core.Modules.Home;
using DradaDor.Base.Utilities;
using DradaDor.Droid.Controls;
using DradaDor.Droid.Helpers;
using DradaDor.Droid.Base.ViewHolders;
using Object = Java.Lang.Object;

namespace DradaDor.Droid.Core.HomePage;

public class BigCardCellViewHolder : ViewHolderBase<BigCardCellViewModel>
{
    /// <summary>
    /// View references are nullable because FindViewById may return null when the layout has no
    /// such id; every read below is guarded by a null check or a null-conditional call.
    /// </summary>
    private TextView? _welcomeMessageText;
    private TextView? _productClassText;
    private TextView? _lastUpdateText;
    private Button? _settingsButton;
    private TextView? _amountText;
    private TextView? _dailyAmountText;
    private TextView? _cardHolderText;
    private TextView? _companyNameText;
    private TextView? _cardNumberText;
    private TextView? _cardExpirationText;
    private TextView? _cardExtensionText;
    private TextView? _cardStatusText;
    private View? _cardStatusView;
    private ImageView? _universeImage;
    private LinearLayout? _productLayout;
    private TextView? _virtualCardText;
    private ImageView? _paymentLogo;
    /// <summary>
    /// Custom control whose label is set through SetButtonText instead of a Text property; its
    /// Click runs ActivateCardAsyncCommand.
    /// </summary>
    private ActivateCardButton? _activateCardButton;

    public BigCardCellViewHolder(View itemView)
        : base(itemView)
    {
    }

    /// <summary>
    /// Resolves each child view by id once, so every later SetData can reuse the references instead
    /// of searching the view tree again.
    /// </summary>
    protected override void FindControls(View itemView)
    {
        base.FindControls(itemView);

        _welcomeMessageText = itemView.FindViewById<TextView>(Resource.Id.welcome_message_text);
        _productLayout = itemView.FindViewById<LinearLayout>(Resource.Id.product_layout);
        _productClassText = itemView.FindViewById<TextView>(Resource.Id.product);
        _lastUpdateText = itemView.FindViewById<TextView>(Resource.Id.last_update_textView);
        _settingsButton = itemView.FindViewById<Button>(Resource.Id.settings_button);
        _amountText = itemView.FindViewById<TextView>(Resource.Id.amount_text);
        _dailyAmountText = itemView.FindViewById<TextView>(Resource.Id.daily_amount_text);
        _cardHolderText = itemView.FindViewById<TextView>(Resource.Id.card_holder_text);
        _companyNameText = itemView.FindViewById<TextView>(Resource.Id.company_name_text);
        _cardNumberText = itemView.FindViewById<TextView>(Resource.Id.card_number_text);
        _cardExpirationText = itemView.FindViewById<TextView>(Resource.Id.card_expiration_text);
        _cardExtensionText = itemView.FindViewById<TextView>(Resource.Id.card_extension_text);
        _virtualCardText = itemView.FindViewById<TextView>(Resource.Id.virtual_text);
        _cardStatusText = itemView.FindViewById<TextView>(Resource.Id.status_text);
        _cardStatusView = itemView.FindViewById<View>(Resource.Id.status);
        _universeImage = itemView.FindViewById<ImageView>(Resource.Id.product_image);
        _paymentLogo = itemView.FindViewById<ImageView>(Resource.Id.payment_logo);
        _activateCardButton = itemView.FindViewById<ActivateCardButton>(Resource.Id.activate_card_button);
    }

    /// <summary>
    /// Handlers are named methods, not lambdas, so UnsubscribeFromEvents can remove the exact
    /// delegates added here; a view missing from the layout is skipped.
    /// </summary>
    protected override void SubscribeToEvents()
    {
        base.SubscribeToEvents();

        if (_settingsButton != null)
        {
            _settingsButton.Click += SettingsButtonOnClick;
        }

        if (_activateCardButton != null)
        {
            _activateCardButton.Click += ActivateCardButtonOnClick;
        }
    }

    /// <summary>
    /// Removes the same method references that SubscribeToEvents added, view by view.
    /// </summary>
    protected override void UnsubscribeFromEvents()
    {
        base.UnsubscribeFromEvents();

        if (_settingsButton != null)
        {
            _settingsButton.Click -= SettingsButtonOnClick;
        }

        if (_activateCardButton != null)
        {
            _activateCardButton.Click -= ActivateCardButtonOnClick;
        }
    }

    /// <summary>
    /// The null-conditional chain stops before FireAndForgetSafeAsync when the view model or its
    /// command is null, so a tap on an unbound holder does nothing. Otherwise the command's task is
    /// not awaited, and the view model's ErrorHandler is passed along for failures.
    /// </summary>
    private void SettingsButtonOnClick(object? sender, EventArgs eventArgs)
    {
        CellViewModel?.CardSettingsAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(CellViewModel.ErrorHandler);
    }

    /// <summary>
    /// Same pattern as the settings tap, for ActivateCardAsyncCommand.
    /// </summary>
    private void ActivateCardButtonOnClick(object? sender, EventArgs eventArgs)
    {
        CellViewModel?.ActivateCardAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(CellViewModel.ErrorHandler);
    }

    public override void SetData(CellViewModelBase cellViewModel)
    {
        base.SetData(cellViewModel);

        // base.SetData runs first. The rest needs a live ItemView, whose Context resolves colours
        // and images, and a BigCardCellViewModel; without either, the views keep whatever they
        // showed before.
        if (ItemView is null || cellViewModel is not BigCardCellViewModel bigCardCellViewModel)
        {
            return;
        }

        // The card type decides the background of the whole item, and the virtual-card badge below
        // uses the undertone of the same type so the two match.
        Color cardTypeColor = ColorHelper.GetCardTypeColor(bigCardCellViewModel.CardType, ItemView.Context);
        ItemView.SetBackgroundColor(cardTypeColor);
        
        SetCardTitle(bigCardCellViewModel.BigCardType, bigCardCellViewModel.WelcomeMessage, bigCardCellViewModel.CardProduct);

        if (_lastUpdateText != null)
        {
            _lastUpdateText.Text = bigCardCellViewModel.LastUpdate;
        }
        
        if (_settingsButton != null)
        {
            _settingsButton.Text = bigCardCellViewModel.SettingsText;
        }

        if (_amountText != null)
        {
            // The balance is styled text built from the whole view model, and it is hidden with
            // Gone while CardCanBeActivated is true.
            _amountText.TextFormatted = StyleHelper.GetUbuntuBigBalanceAmountStyle(bigCardCellViewModel);
            _amountText.Visibility = (bigCardCellViewModel.CardCanBeActivated) ? ViewStates.Gone : ViewStates.Visible;
        }

        if (_dailyAmountText != null)
        {
            // A blank detail hides the line. Otherwise DisplayDailyBalance chooses between the
            // bolded form from GetFormattedDailyAmount and plain text, and the line is made
            // visible in both cases.
            if (string.IsNullOrWhiteSpace(bigCardCellViewModel.AmountDetail))
            {
                _dailyAmountText.Visibility = ViewStates.Gone;
            }
            else
            {
                if (bigCardCellViewModel.DisplayDailyBalance)
                {
                    _dailyAmountText.SetText(GetFormattedDailyAmount(bigCardCellViewModel.AmountDetail), TextView.BufferType.Spannable);
                }
                else
                {
                    _dailyAmountText.Text = bigCardCellViewModel.AmountDetail;
                }
                
                _dailyAmountText.Visibility = ViewStates.Visible;
            }
        }

        // This block and the five after it share one rule: a null, empty or whitespace value sets
        // the view to Gone, and anything else sets the text and makes it Visible. A recycled view
        // therefore never shows the previous card's value.
        if (_cardHolderText != null)
        {
            if (string.IsNullOrWhiteSpace(bigCardCellViewModel.CardHolderName))
            {
                _cardHolderText.Visibility = ViewStates.Gone;
            }
            else
            {
                _cardHolderText.Text = bigCardCellViewModel.CardHolderName;
                _cardHolderText.Visibility = ViewStates.Visible;
            }
        }

        if (_companyNameText != null)
        {
            if (string.IsNullOrWhiteSpace(bigCardCellViewModel.CardEmployerName))
            {
                _companyNameText.Visibility = ViewStates.Gone;
            }
            else
            {
                _companyNameText.Text = bigCardCellViewModel.CardEmployerName;
                _companyNameText.Visibility = ViewStates.Visible;
            }
        }

        if (_cardNumberText != null)
        {
            if (string.IsNullOrWhiteSpace(bigCardCellViewModel.CardIdentifier))
            {
                _cardNumberText.Visibility = ViewStates.Gone;
            }
            else
            {
                _cardNumberText.Text = bigCardCellViewModel.CardIdentifier;
                _cardNumberText.Visibility = ViewStates.Visible;
            }
        }

        if (_cardExpirationText != null)
        {
            if (string.IsNullOrWhiteSpace(bigCardCellViewModel.CardExpirationDate))
            {
                _cardExpirationText.Visibility = ViewStates.Gone;
            }
            else
            {
                _cardExpirationText.Text = bigCardCellViewModel.CardExpirationDate;
                _cardExpirationText.Visibility = ViewStates.Visible;
            }
        }
        
        if (_cardExtensionText != null)
        {
            if (string.IsNullOrWhiteSpace(bigCardCellViewModel.CardExtension))
            {
                _cardExtensionText.Visibility = ViewStates.Gone;
            }
            else
            {
                _cardExtensionText.Text = bigCardCellViewModel.CardExtension;
                _cardExtensionText.Visibility = ViewStates.Visible;
            }
        }

        if (_virtualCardText != null)
        {
            if (string.IsNullOrWhiteSpace(bigCardCellViewModel.VirtualCardText))
            {
                _virtualCardText.Visibility = ViewStates.Gone;
            }
            else
            {
                // The virtual badge also takes the card type's undertone colour as its background.
                _virtualCardText.SetBackgroundColor(ColorHelper.GetCardTypeUndertoneColor(bigCardCellViewModel.CardType, ItemView.Context));
                _virtualCardText.Text = bigCardCellViewModel.VirtualCardText;
                _virtualCardText.Visibility = ViewStates.Visible;
            }
        }

        if (_cardStatusText != null)
        {
            // The status text is assigned as is, even when null or blank, and the status view gets
            // a drawable made from CardStatusColor.
            _cardStatusText.Text = bigCardCellViewModel.CardStatusText;
        }
        
        if (_cardStatusView != null)
        {
            _cardStatusView.Background = ColorHelper.GetColorToDrawable(bigCardCellViewModel.CardStatusColor, ItemView.Context);
        }

        if (_universeImage != null)
        {
            // When IsUndefined is true the image is hidden with Invisible, which keeps its space
            // in the layout.
            _universeImage.SetImageDrawable(ImageHelper.GetUniverseImage(bigCardCellViewModel.CardType, ItemView.Context));

            if (bigCardCellViewModel.IsUndefined)
            {
                _universeImage.Visibility = ViewStates.Invisible;
            }
        }
        
        if (_paymentLogo != null)
        {
            // Invisible rather than Gone reserves the logo's space, so the surrounding layout does
            // not shift when the logo is hidden.
            _paymentLogo.Visibility = bigCardCellViewModel.DisplayPaymentLogo ? ViewStates.Visible : ViewStates.Invisible;
        }

        if (_activateCardButton != null)
        {
            // Unlike the payment logo, the activate button uses Gone, so its space collapses when
            // hidden; its text is set whether or not it is shown.
            _activateCardButton.Visibility =
                bigCardCellViewModel.DisplayActivateCardButton ? ViewStates.Visible : ViewStates.Gone;
            _activateCardButton.SetButtonText(bigCardCellViewModel.ActivateText);
        }
    }

    /// <summary>
    /// Bolds the text before the first slash. For "10/day", IndexOf finds the slash at 2, so
    /// characters 0 and 1 become bold. No slash gives -1 and a leading slash gives 0, and the &gt;
    /// 0 check leaves both plain. ExclusiveExclusive stops the bold from spreading to text inserted
    /// at either edge.
    /// </summary>
    private SpannableString GetFormattedDailyAmount(string dailyAmountText)
    {
        SpannableString formattedText = new(dailyAmountText);
        int indexOfFirstSlash = dailyAmountText?.IndexOf("/", StringComparison.Ordinal) ?? 0;
        if (indexOfFirstSlash > 0)
        {
            formattedText.SetSpan(new StyleSpan(TypefaceStyle.Bold), 0, indexOfFirstSlash, SpanTypes.ExclusiveExclusive);
        }

        return formattedText;
    }

    /// <summary>
    /// NoCardCell hides both the welcome line and the product layout. Any other type shows the
    /// product layout with the product class text, which is set even if blank, and shows the
    /// welcome line only when it is non-blank.
    /// </summary>
    private void SetCardTitle(BigCardType bigCardType, string welcomeMessage, string productClass)
    {
        switch (bigCardType)
        {
            case BigCardType.NoCardCell:
                if (_welcomeMessageText != null)
                {
                    _welcomeMessageText.Visibility = ViewStates.Gone;
                }
                if (_productLayout != null)
                {
                    _productLayout.Visibility = ViewStates.Gone;
                }
                break;
            default:
                if (_welcomeMessageText != null)
                {
                    if (string.IsNullOrWhiteSpace(welcomeMessage))
                    {
                        _welcomeMessageText.Visibility = ViewStates.Gone;
                    }
                    else
                    {
                        _welcomeMessageText.Text = welcomeMessage;
                        _welcomeMessageText.Visibility = ViewStates.Visible;
                    }
                }

                if (_productClassText != null)
                {
                    _productClassText.Text = productClass;
                }
            
                if (_productLayout != null)
                {
                    _productLayout.Visibility = ViewStates.Visible;
                }
                break;
        }
    }

    /// <summary>
    /// Base cleanup runs first, then the view fields listed below are set to null.
    /// </summary>
    protected override void Cleanup()
    {
        base.Cleanup();
        
        _welcomeMessageText = null;
        _productClassText = null;
        _lastUpdateText = null;
        _settingsButton = null;
        _amountText = null;
        _dailyAmountText = null;
        _cardHolderText = null;
        _companyNameText = null;
        _cardNumberText = null;
        _cardExpirationText = null;
        _cardExtensionText = null;
        _cardStatusText = null;
        _cardStatusView = null;
        _universeImage = null;
        _productLayout = null;
        _virtualCardText = null;
        _paymentLogo = null;
    }
}
