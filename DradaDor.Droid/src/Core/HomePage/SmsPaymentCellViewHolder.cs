/*
 * Binds the cell with two SMS payment shortcuts, statements and ask-for-funds. Each shortcut is a
 * LinearLayout whose visibility and title come from the view model, with a localized default title
 * when the view model supplies none. Both taps run the same NavigateToSmsPaymentAsyncCommand and
 * are told apart by a PaymentButtonType argument. The top padding is read once in the constructor
 * and reapplied on every bind.
 */
using System;
using Android.Views;
using Android.Widget;
using DradaDor.Base.ViewModels.CellViewModels;
using DradaDor.Core.Modules.Home.Cell;
using DradaDor.Models.Enums.Payment;
using DradaDor.Base.Utilities;
using DradaDor.Droid.Base.ViewHolders;
using DradaDor.Localization;

namespace DradaDor.Droid.Core.HomePage;

public class SmsPaymentCellViewHolder : ViewHolderBase<HomeSmsPaymentsCellViewModel>
{
    private LinearLayout? _statementsButton;
    private LinearLayout? _askForFundsButton;
    private TextView? _statementsTextView;
    private TextView? _askFundsTextView;
    /// <summary>
    /// Top padding in whole pixels, taken from default_vertical_margin, or 0 if the context or
    /// resources are unavailable.
    /// </summary>
    private int _paddingTop;

    public SmsPaymentCellViewHolder(View itemView)
        : base(itemView)
    {
        // GetDimension returns a float in pixels and the cast truncates it, so 16.8 becomes 16.
        _paddingTop = (int?)itemView.Context?.Resources?.GetDimension(Resource.Dimension.default_vertical_margin) ?? 0;
    }

    protected override void FindControls(View itemView)
    {
        base.FindControls(itemView);

        _statementsButton = itemView.FindViewById<LinearLayout>(Resource.Id.statements_button);
        _askForFundsButton = itemView.FindViewById<LinearLayout>(Resource.Id.ask_for_funds_button);
        _statementsTextView = itemView.FindViewById<TextView>(Resource.Id.statements_text);
        _askFundsTextView = itemView.FindViewById<TextView>(Resource.Id.ask_for_funds_text);
    }

    public override void SetData(CellViewModelBase cellViewModel)
    {
        base.SetData(cellViewModel);
        // Runs on every bind with no type check; every value is read through CellViewModel with
        // null fallbacks.
        SetupSmsPaymentButtons();
    }

    private void SetupSmsPaymentButtons()
    {
        if (_statementsButton != null)
        {
            // ?? binds tighter than ?:, so a null view model counts as false. Invisible keeps a
            // hidden button's space so the other button does not move.
            _statementsButton.Visibility = CellViewModel?.IsStatementsVisible ?? false ? ViewStates.Visible : ViewStates.Invisible;
            if (_statementsTextView != null)
            {
                _statementsTextView.Text = CellViewModel?.StatementsButtonTitle ?? Strings.Statements_Button_Text;
            }

            // SetPadding replaces all four sides: left, right and bottom become 0 and top becomes
            // _paddingTop.
            _statementsButton.SetPadding(0, _paddingTop, 0, 0);
        }

        if (_askForFundsButton != null)
        {
            _askForFundsButton.Visibility = CellViewModel?.IsAskForFundsVisible ?? false ? ViewStates.Visible : ViewStates.Invisible;
            if (_askFundsTextView != null)
            {
                _askFundsTextView.Text = CellViewModel?.AskForFundsButtonTitle ?? Strings.Ask_For_Funds_Button_Text;
            }
            _askForFundsButton.SetPadding(0, _paddingTop, 0, 0);
        }
    }

    protected override void SubscribeToEvents()
    {
        base.SubscribeToEvents();

        if (_statementsButton != null)
        {
            _statementsButton.Click += NavToStatementsPayment;
        }

        if (_askForFundsButton != null)
        {
            _askForFundsButton.Click += NavToAskForFundsPayment;
        }
    }

    protected override void UnsubscribeFromEvents()
    {
        base.UnsubscribeFromEvents();

        if (_statementsButton != null)
        {
            _statementsButton.Click -= NavToStatementsPayment;
        }

        if (_askForFundsButton != null)
        {
            _askForFundsButton.Click -= NavToAskForFundsPayment;
        }
    }

    /// <summary>
    /// Both handlers run the same command and pass which button was tapped; a null view model or
    /// command makes the tap do nothing.
    /// </summary>
    private void NavToStatementsPayment(object? sender, EventArgs eventArgs)
    {
        CellViewModel?.NavigateToSmsPaymentAsyncCommand?.ExecuteAsync(PaymentButtonType.SeeStatements).FireAndForgetSafeAsync(CellViewModel.ErrorHandler);
    }

    private void NavToAskForFundsPayment(object? sender, EventArgs eventArgs)
    {
        CellViewModel?.NavigateToSmsPaymentAsyncCommand?.ExecuteAsync(PaymentButtonType.AskForFunds).FireAndForgetSafeAsync(CellViewModel.ErrorHandler);
    }

    /// <summary>
    /// Sets the four view fields to null; _paddingTop keeps the value computed in the constructor.
    /// </summary>
    protected override void Cleanup()
    {
        base.Cleanup();

        _statementsButton = null;
        _askForFundsButton = null;
        _statementsTextView = null;
        _askFundsTextView = null;
    }
}
