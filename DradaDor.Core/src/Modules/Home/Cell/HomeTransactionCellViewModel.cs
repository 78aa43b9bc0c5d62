/*
 * Displays one transaction in a home-screen cell and offers a see-all link. The constructor fixes
 * the amount and display kinds and enables the see-all command only for the last-transaction cell
 * type; the navigation itself is a delegate supplied by the caller. SetDataAsync enables the cell
 * and formats the outlet name, short date, amount and currency from the Transaction. Cleanup drops
 * the delegate, after which see-all completes without navigating.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.Services.Currency;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels.CellViewModels;
using DradaDor.Core.Helpers;
using DradaDor.Core.Modules.Home.Cell;
using DradaDor.Core.Services.Engagement;
using DradaDor.Localization;
using DradaDor.Models;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Modules.Home.Cell
{
    public class HomeTransactionCellViewModel : CellViewModelBase<Transaction>, ITransactionDisplayInformation
    {
        public override Enum CellType => HomeCellType.Transaction;
        public string LastTransactionTitle => Strings.Home_Last_Transaction_Cell_Title;
        public string SeeAllLabel => Strings.Home_Cell_See_All_Text;

        public string TransactionOutletName { get; private set; }
        public string TransactionDate { get; private set; }
        public string TransactionAmount { get; private set; }
        public string TransactionCurrency { get; private set; }
        /// <summary>
        /// Fixed at construction, so every transaction shown by this instance uses the same amount
        /// format.
        /// </summary>
        public AmountDisplayKind TransactionAmountDisplayKind { get; }
        public MovementType TransactionMovement { get; private set; }

        /// <summary>
        /// Supplied by the creator and cleared in Cleanup, so the cell holds no navigation logic of
        /// its own.
        /// </summary>
        private Func<Task> _seeAllNavigationFunction;

        public IAsyncCommand SellAllNavigationAsyncCommand { get; }
        public TransactionDisplayKind TransactionDisplayKind { get; }

        private readonly bool _isSeeAllEnabled;
        private readonly string _defaultCurrency;

        /// <summary>
        /// Only the last-transaction cell offers see-all. The status text is not shown by this
        /// cell; the display kind carries the status.
        /// </summary>
        public HomeTransactionCellViewModel(HomeTransactionCellType cellType, AmountDisplayKind transactionAmountDisplayKind, TransactionDisplayKind transactionDisplayKind, string transactionStatusText, Func<Task> seeAllNavigationFunction)
        {
            TransactionAmountDisplayKind = transactionAmountDisplayKind;
            TransactionDisplayKind = transactionDisplayKind;
            _isSeeAllEnabled = cellType == HomeTransactionCellType.LastTransaction;
            _seeAllNavigationFunction = seeAllNavigationFunction;
            // The can-execute check returns the flag computed once in the constructor, so it never
            // changes for this instance.
            SellAllNavigationAsyncCommand = Command.Async(ExecuteSeeAllNavigationAsync, () => Task.FromResult(_isSeeAllEnabled));
        }

        private Task ExecuteSeeAllNavigationAsync()
        {
            // A null delegate, for example after Cleanup, gives a completed task instead of
            // throwing.
            return _seeAllNavigationFunction?.Invoke() ?? Task.CompletedTask;
        }

        public override async Task SetDataAsync(Transaction data, CancellationToken cancellationToken)
        {
            await base.SetDataAsync(data, cancellationToken);

            // A null transaction returns before IsEnabled is set to true here, and the text fields
            // keep their previous values.
            if (data == null)
            {
                return;
            }

            IsEnabled = true;
            // Falls back to the unknown-affiliate text when the outlet is null or its name is
            // empty; a name made only of spaces is kept as it is.
            TransactionOutletName = string.IsNullOrEmpty(data.Outlet?.Name) ? Strings.CardInformations_TransactionsList_UnknownAffiliate : data.Outlet.Name;
            // "d" is the short date pattern of the current culture, so the text depends on the
            // device's locale.
            TransactionDate = data.Date.ToString("d");
            // The amount text depends on the currency, the movement type and the display kind
            // chosen at construction.
            TransactionAmount = data.Amount.ToFormattedHomeTransactionAmount(data.Currency, data.Movement, TransactionAmountDisplayKind);
            TransactionCurrency = data.Currency;
            TransactionMovement = data.Movement;
        }

        public override void Cleanup()
        {
            base.Cleanup();
            _seeAllNavigationFunction = null;
        }
    }
}
