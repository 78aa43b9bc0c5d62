/*
 * Home-list cell that offers the SMS payment buttons. Whether the ask-for-funds and statements
 * buttons appear is read from the BalanceSettings passed in. Both buttons are bound to one
 * caller-supplied command that takes a PaymentButtonType.
 */
using System;
using DradaDor.Base.Commands;
using DradaDor.Base.ViewModels.CellViewModels;
using DradaDor.Localization;
using DradaDor.Models;
using DradaDor.Models.Enums.Payment;

namespace DradaDor.Core.Modules.Home.Cell
{
    public class HomeSmsPaymentsCellViewModel : CellViewModelBase
    {
        private readonly BalanceSettings _balanceSettings;

        /// <summary>
        /// Visibility is not cached: each read goes to the settings object, so later changes to it
        /// show on the next read.
        /// </summary>
        public bool IsAskForFundsVisible => _balanceSettings.IsRequestForFundsFieldDisplayed;
        public bool IsStatementsVisible => _balanceSettings.IsRequestStatementsFieldDisplayed;

        public override Enum CellType => HomeCellType.SmsPayment;

        public string StatementsButtonTitle => Strings.Statements_Button_Text;

        public string AskForFundsButtonTitle => Strings.Ask_For_Funds_Button_Text;

        public IAsyncCommand<PaymentButtonType> NavigateToSmsPaymentAsyncCommand { get; }

        public HomeSmsPaymentsCellViewModel(IAsyncCommand<PaymentButtonType> smsPaymentCommand,
                                            BalanceSettings balanceSettings)
        {
            _balanceSettings = balanceSettings;

            NavigateToSmsPaymentAsyncCommand = smsPaymentCommand;
        }
    }
}
