/*
 * Binds an add-card cell made of a tooltip, a welcome line, an explanation and an add-card button.
 * SetData writes all four texts. OnViewModelPropertyChanged refreshes only the welcome text when
 * WelcomeMessage changes, so the other texts change only on a new bind. Taps on the button and on
 * the whole tooltip layout run async commands on the view model without awaiting them. Handlers
 * are attached and removed in matching pairs with the same method references.
 */
using System;
using Android.Views;
using Android.Widget;
using DradaDor.Base.ViewModels.CellViewModels;
using DradaDor.Core.Modules.Home;
using DradaDor.Base.Utilities;
using DradaDor.Droid.Base.ViewHolders;

namespace DradaDor.Droid.Core.HomePage;

public class NoCardContentCellViewHolder : ViewHolderBase<NoCardContentCellViewModel>
{
    private TextView? _tooltipTextView;
    private TextView? _welcomeTextView;
    private TextView? _addCardInformationTextView;
    private Button? _addCardButton;
    /// <summary>
    /// The whole tooltip layout, not just its text, is the tap target for the tooltip command.
    /// </summary>
    private RelativeLayout? _tooltipLayout;

    public NoCardContentCellViewHolder(View itemView)
        : base(itemView)
    {
    }

    protected override void FindControls(View itemView)
    {
        base.FindControls(itemView);

        _tooltipTextView = itemView.FindViewById<TextView>(Resource.Id.no_card_content_cell_tooltip_textView);
        _welcomeTextView = itemView.FindViewById<TextView>(Resource.Id.no_card_content_cell_welcome_textView);
        _addCardInformationTextView = itemView.FindViewById<TextView>(Resource.Id.no_card_content_cell_add_card_information_textView);
        _addCardButton = itemView.FindViewById<Button>(Resource.Id.no_card_content_cell_add_card_button);
        _tooltipLayout = itemView.FindViewById<RelativeLayout>(Resource.Id.no_card_content_cell_tooltip_layout);
    }

    /// <summary>
    /// Live update for the welcome line only; any other property change goes to the base and is
    /// ignored here.
    /// </summary>
    protected override void OnViewModelPropertyChanged(string? propertyName)
    {
        base.OnViewModelPropertyChanged(propertyName);

        if (propertyName == nameof(CellViewModel.WelcomeMessage))
        {
            UpdateWelcomeText(CellViewModel.WelcomeMessage);
        }
    }

    public override void SetData(CellViewModelBase cellViewModel)
    {
        base.SetData(cellViewModel);
        
        // A model of another type leaves every view untouched.
        if (cellViewModel is not NoCardContentCellViewModel noCardContentCellViewModel)
        {
            return;
        }
        else
        {
            UpdateTooltipText(noCardContentCellViewModel.TooltipMessage);
            UpdateWelcomeText(noCardContentCellViewModel.WelcomeMessage);
            UpdateAddCardInformationText(noCardContentCellViewModel.AddCardMessage);
            UpdateAddCardButtonText(noCardContentCellViewModel.AddCardButtonText);
        }
    }

    /// <summary>
    /// Each Update helper writes the given text into its view when the layout has that view and
    /// does nothing otherwise; null text is passed through unchanged.
    /// </summary>
    private void UpdateAddCardButtonText(string? addCardButtonText)
    {
        if (_addCardButton != null)
        {
            _addCardButton.Text = addCardButtonText;
        }
    }

    private void UpdateAddCardInformationText(string? addCardInformationText)
    {
        if (_addCardInformationTextView != null)
        {
            _addCardInformationTextView.Text = addCardInformationText;
        }
    }

    private void UpdateWelcomeText(string? welcomeText)
    {
        if (_welcomeTextView != null)
        {
            _welcomeTextView.Text = welcomeText;
        }
    }

    private void UpdateTooltipText(string? tooltipText)
    {
        if (_tooltipTextView != null)
        {
            _tooltipTextView.Text = tooltipText;
        }
    }

    /// <summary>
    /// The chain stops at the first null, so an unbound holder ignores taps. Otherwise the
    /// command's task is not awaited, and the view model's ErrorHandler is handed to
    /// FireAndForgetSafeAsync.
    /// </summary>
    private void AddCardButtonOnClick(object? sender, EventArgs eventArgs)
    {
        CellViewModel?.AddCardButtonAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(CellViewModel.ErrorHandler);
    }

    /// <summary>
    /// Same pattern, for the tooltip command.
    /// </summary>
    private void AddCardTooltipClick(object? sender, EventArgs eventArgs)
    {
        CellViewModel?.AddCardTooltipAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(CellViewModel.ErrorHandler);
    }

    /// <summary>
    /// Named methods, not lambdas, so UnsubscribeFromEvents can detach the same delegates.
    /// </summary>
    protected override void SubscribeToEvents()
    {
        base.SubscribeToEvents();

        if (_addCardButton != null)
        {
            _addCardButton.Click += AddCardButtonOnClick;
        }

        if (_tooltipLayout != null)
        {
            _tooltipLayout.Click += AddCardTooltipClick;
        }
    }

    protected override void UnsubscribeFromEvents()
    {
        base.UnsubscribeFromEvents();

        if (_addCardButton != null)
        {
            _addCardButton.Click -= AddCardButtonOnClick;
        }

        if (_tooltipLayout != null)
        {
            _tooltipLayout.Click -= AddCardTooltipClick;
        }
    }

    /// <summary>
    /// Sets all five view fields to null after base cleanup.
    /// </summary>
    protected override void Cleanup()
    {
        base.Cleanup();
        
        _addCardButton = null;
        _tooltipTextView = null;
        _welcomeTextView = null;
        _addCardInformationTextView = null;
        _tooltipLayout = null;
    }
}
