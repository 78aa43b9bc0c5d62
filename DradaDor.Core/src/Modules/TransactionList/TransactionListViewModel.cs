/*
 * A view model that shows a card's transactions, loaded in batches built from pages of the
 * transactions service. On start it reads the card parameters, checks them, and loads the first
 * batch from the server. It may then reload from the cache, depending on the last update time.
 * RetrieveTransactionsAsync resets the shared paging state (_pageIndex, _stopNextTransactions) and
 * replaces the cell list. The next-page command continues from that state and sends each extra
 * batch out through NextReverseAsyncCommand. Every cell in a batch shares the status type, the
 * declined-reason flag and the amount display kind fetched for that batch.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.AppService;
using DradaDor.Base.Commands;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Core.AppServices.Transactions;
using DradaDor.Core.Helpers;
using DradaDor.Core.Modules.CardDetail;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Core.Services;
using DradaDor.Core.Services.Transactions;
using DradaDor.Models;
using DradaDor.Models.Enums;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Sca;

namespace DradaDor.Core.Modules.TransactionList
{
    /// <summary>
    /// Loads a card's transactions page by page, with zero amounts filtered out, and builds the
    /// cells for them.
    /// </summary>
    public class TransactionListViewModel : ListViewModelWithRetryBase
    {
        /// <summary>
        /// The event tracker records page displays, pull-to-refresh, retry clicks, transaction
        /// clicks and every parameter error raised in this class.
        /// </summary>
        private readonly IEventTracker _eventTracker;
        private readonly ITransactionsAppServiceFactory _transactionsAppServiceFactory;
        private readonly IAmountDisplayService _amountDisplayService;
        private readonly ITransactionZeroFilteringService _transactionZeroFilteringService;

        /// <summary>
        /// Pages hold 50 items; more pages are fetched until at least 25 remain after filtering.
        /// </summary>
        private const int DefaultTransactionCount = 50;
        private const int MinimumAmountOfUiTransactions = 25;
        private const string CardParameterNullMessage = "Card parameter is null";
        private const string MandatoryCardParametersMissingMessage = "One or more mandatory card parameter is null";

        /// <summary>
        /// Backing list for the shown cells. It is replaced whole on each full load and set to null
        /// by Cleanup.
        /// </summary>
        private List<TransactionCellViewModel> _transactionCellViewModels;
        /// <summary>
        /// Index of the last page requested. LoadEnoughTransactionsAsync pre-increments it, so it
        /// must be -1 before the first page of a full load.
        /// </summary>
        private int _pageIndex;
        /// <summary>
        /// Set once a page returns fewer than 50 items. After that, the next-page command returns
        /// an empty batch instead of calling the service.
        /// </summary>
        private bool _stopNextTransactions;
        /// <summary>
        /// Read by GetNewTransactionCell for every cell, so it must be fetched before cells are
        /// built.
        /// </summary>
        private AmountDisplayKind _transactionAmountDisplayKind;
        private string _cardClass;
        private string _accountRef;

        /// <summary>
        /// Null before the first successful load and after Cleanup; otherwise the number of cells
        /// in the current list.
        /// </summary>
        protected override int? CellsCount => _transactionCellViewModels?.Count;

        public List<TransactionCellViewModel> TransactionCellViewModels
        {
            get => _transactionCellViewModels;
            private set => Set(ref _transactionCellViewModels, value);
        }

        public string CardRef { get; private set; }

        public string ProductRef { get; private set; }

        public IAsyncCommand<Transaction> SelectTransactionAsyncCommand { get; }

        public IAsyncCommand NextTransactionsAsyncCommand { get; }

        public IReverseAsyncCommand<List<TransactionCellViewModel>> NextReverseAsyncCommand { get; }

        /// <summary>
        /// Once the last page has been reached, an empty list is passed on so the reverse command
        /// still completes.
        /// </summary>
        private async Task NextTransactionsAsync(CancellationToken cancellationToken)
        {
            // Continues in cache mode from the _pageIndex left by the previous load. The new cells
            // are not added to TransactionCellViewModels here; they go out only through the
            // reverse command.
            var transactions = _stopNextTransactions
                ? new List<TransactionCellViewModel>()
                : await LoadEnoughTransactionViewModelsAsync(UpdateMode.Cache, cancellationToken);

            await NextReverseAsyncCommand.ExecuteAsync(transactions);
        }

        /// <summary>
        /// Loads pages until 25 filtered items are collected or a page comes back short. For
        /// example, pages of 50, 50 and 30 with 10 left after each filter give 30 items over three
        /// pages. A short page marks the end of the list, so later next-page requests return
        /// nothing.
        /// </summary>
        private async Task<List<Transaction>> LoadEnoughTransactionsAsync(UpdateMode updateMode, CancellationToken cancellationToken)
        {
            var filteredTransactions = new List<Transaction>();
            GuardAgainstNullParameters();

            do
            {
                // _pageIndex starts at -1 after a reset, so the first request asks for page 0.
                _pageIndex++;

                // Each call asks for page _pageIndex with a page size of 50, using the card fields
                // read by ReadParameterAsync.
                var transactionsAppService = await _transactionsAppServiceFactory.GetTransactionsAsync(CardRef, ProductRef, _cardClass, _accountRef, updateMode, _pageIndex, DefaultTransactionCount, cancellationToken);
                cancellationToken.ThrowIfCancellationRequested();

                // A null result counts as an empty page, which also stops paging.
                var transactions = await transactionsAppService.GetAsync(cancellationToken) ?? Array.Empty<Transaction>();
                cancellationToken.ThrowIfCancellationRequested();

                // For example, a page of 50 keeps paging possible, while a page of 49, or a null
                // result treated as 0, ends the list. The test uses the unfiltered count, so a
                // full page filtered down to nothing still allows another page.
                _stopNextTransactions = transactions.Count < DefaultTransactionCount;

                // The filtered items from every page in this loop are collected into one list, in
                // page order.
                filteredTransactions.AddRange(await _transactionZeroFilteringService.FilterAsync(transactions, cancellationToken));
            }
            while (filteredTransactions.Count < MinimumAmountOfUiTransactions && !_stopNextTransactions);

            return filteredTransactions;
        }

        private async Task<List<TransactionCellViewModel>> LoadEnoughTransactionViewModelsAsync(UpdateMode updateMode, CancellationToken cancellationToken)
        {
            var transactionCellViewModels = new List<TransactionCellViewModel>();
            var transactions = await LoadEnoughTransactionsAsync(updateMode, cancellationToken);
            cancellationToken.ThrowIfCancellationRequested();

            // The declined-reason flag and the status type are fetched once per batch, after the
            // transactions, and shared by every cell built below.
            var isDeclinedReasonAvailableAppService = await _transactionsAppServiceFactory.GetTransactionsDeclinedReasonAvailableAsync(cancellationToken);
            cancellationToken.ThrowIfCancellationRequested();

            var isDeclinedReasonAvailable = await isDeclinedReasonAvailableAppService.GetAsync(cancellationToken);
            cancellationToken.ThrowIfCancellationRequested();

            var transactionStatusTypeAppService = await _transactionsAppServiceFactory.GetTransactionStatusTypeAsync(cancellationToken);
            cancellationToken.ThrowIfCancellationRequested();

            var statusType = await transactionStatusTypeAppService.GetAsync(cancellationToken);
            cancellationToken.ThrowIfCancellationRequested();

            if (transactions is not null)
            {
                foreach (var transaction in transactions)
                {
                    // In CardAndShopping mode, duplicated transactions are displayed using the
                    // Card status type instead.
                    if (statusType == TransactionsStatusType.CardAndShopping && transaction.FinalizedStatus == TransactionFinalizedStatus.Duplicated)
                    {
                        transactionCellViewModels.Add(GetNewTransactionCell(transaction, TransactionsStatusType.Card, isDeclinedReasonAvailable));
                    }
                    else
                    {
                        transactionCellViewModels.Add(GetNewTransactionCell(transaction, statusType, isDeclinedReasonAvailable));
                    }
                }
            }

            return transactionCellViewModels;
        }

        private TransactionCellViewModel GetNewTransactionCell(Transaction transaction, TransactionsStatusType statusType, bool isDeclinedReasonAvailable)
        {
            // The display kind, the status text and the decline check all take the same status
            // type, so a duplicated transaction in CardAndShopping mode is handled as Card
            // throughout its cell.
            var transactionDisplayKind = TransactionHelper.GetTransactionDisplayKind(transaction, statusType);
            var status = TransactionHelper.GetStatusText(transaction, statusType);
            // The rejection icon appears only when declined reasons are available and the
            // transaction has a decline status.
            var showRejectionIcon = isDeclinedReasonAvailable && TransactionHelper.IsTransactionStatusDecline(transaction, statusType);

            return new TransactionCellViewModel(transaction, _transactionAmountDisplayKind, showRejectionIcon, transactionDisplayKind, status);
        }

        /// <summary>
        /// Multiple execution is disallowed. This matters because every load advances the shared
        /// _pageIndex and updates _stopNextTransactions.
        /// </summary>
        private Task ExecuteNextTransactionsAsync()
          => TaskManager.ExecuteWithCancellationToken(NextTransactionsAsync, allowMultipleExecution: false);

        public TransactionListViewModel(
            ITaskManagerFactory taskManagerFactory,
            ICacheUpdateService cacheUpdateService,
            IScaManager scaManager,
            IEventTracker eventTracker,
            ITransactionsAppServiceFactory transactionsAppServiceFactory,
            IAmountDisplayService amountDisplayService,
            ITransactionZeroFilteringService transactionZeroFilteringService)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _eventTracker = eventTracker;
            _transactionsAppServiceFactory = transactionsAppServiceFactory;
            _amountDisplayService = amountDisplayService;
            _transactionZeroFilteringService = transactionZeroFilteringService;
            // The select command only records a click event for the chosen transaction.
            SelectTransactionAsyncCommand = Command<Transaction>.Async(SelectTransactionAsync);
            NextTransactionsAsyncCommand = Command.Async(ExecuteNextTransactionsAsync);
            // Created with no handler of its own. NextTransactionsAsync executes it with each new
            // batch, which is how later pages reach whoever consumes this command.
            NextReverseAsyncCommand = Command<List<TransactionCellViewModel>>.ReverseAsync();
        }

        /// <summary>
        /// Card parameters must be read before the guard runs, or it throws.
        /// </summary>
        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            // Clears any error kind left by an earlier failed start before the parameters are read
            // again.
            ServiceErrorKind = ServiceErrorKind.None;
            await ReadParameterAsync();
            _eventTracker.Display("TransactionList");
            // This check and the parameter read run outside the try, so their
            // ArgumentNullException or InvalidOperationException is not caught by the
            // ServiceException handler below.
            GuardAgainstNullParameters();

            _eventTracker.Display("TransactionList",
                new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>("ProductRef", ProductRef) });

            try
            {
                // The first load forces the server. The cache is then reloaded when the last
                // update is missing or older than five minutes.
                await RetrieveTransactionsAsync(UpdateMode.ForceServer, cancellationToken);
                var getLastUpdateAppService = await _transactionsAppServiceFactory.GetLastUpdateAsync(ProductRef, CardRef, cancellationToken);
                var lastUpdate = await getLastUpdateAppService.GetAsync(cancellationToken);

                // For example, a last update ten minutes ago is earlier than the cutoff and
                // triggers the cache reload, while one two minutes ago skips it.
                if (lastUpdate is null || lastUpdate is DateTime less5MinutesAgo && less5MinutesAgo < DateTime.UtcNow.Subtract(TimeSpan.FromMinutes(5)))
                {
                    await RetrieveTransactionsAsync(UpdateMode.Cache, cancellationToken);
                }

                return;
            }
            catch (ServiceException exception) when (exception.ErrorKind is not ServiceErrorKind.CanceledForLongperform)
            {
                // With no cells shown yet, the error view replaces the list. Otherwise the
                // exception is rethrown, and the cells from the last successful load stay in
                // place, because TransactionCellViewModels is only assigned after a load succeeds.
                if (IsCellViewModelsListNullOrEmpty)
                {
                    UpdateErrorView(exception);
                    await ErrorHandler.HandleInternalErrorAsync(exception, methodName: nameof(StartAsync));
                }
                else
                {
                    throw;
                }
            }
        }

        private void UpdateErrorView(ServiceException exception)
        {
            ServiceErrorKind = exception.ErrorKind;
            // The tracked page name is derived from the error kind, with "TransactionList" as its
            // base, and is sent together with ProductRef.
            var pageName = ServiceErrorKind.ToEventPageType("TransactionList");

            _eventTracker.Display(pageName,
                new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>("ProductRef", ProductRef) });
        }

        /// <summary>
        /// When card parameters are missing, they are reread before reloading from the cache.
        /// </summary>
        protected override async Task RefreshDataAsync(CancellationToken cancellationToken)
        {
            _eventTracker.PullToRefresh("TransactionList");

            // The account reference is left out of this check because it may be null. After
            // Cleanup, _cardClass is null, so the first refresh always rereads the parameters.
            if (CardRef is null || ProductRef is null || _cardClass is null)
            {
                _eventTracker.Error(new NullReferenceException(MandatoryCardParametersMissingMessage));
                await ReadParameterAsync();
            }

            await RetrieveTransactionsAsync(UpdateMode.Cache, cancellationToken);
        }

        protected override Task RetryAsync()
        {
            // The click event is named after the current error kind, so each error view's retry
            // button is tracked separately.
            var eventButtonName = ServiceErrorKind.ToEventName();
            _eventTracker.Click(eventButtonName, "TransactionList", "TransactionList");
            return RestartAsync();
        }

        /// <summary>
        /// A null reader leaves the current parameters unchanged, while a null card parameter is
        /// logged and throws.
        /// </summary>
        private async Task ReadParameterAsync()
        {
            // After Cleanup with no reader set, _cardClass stays null, and the next guard check
            // throws.
            if (ParameterReader != null)
            {
                var cardParameter = await ParameterReader.ReadAsync<CardParameter>();

                if (cardParameter is not null)
                {
                    CardRef = cardParameter.CardRef;
                    ProductRef = cardParameter.ProductRef;
                    _cardClass = cardParameter.CardClass;
                    _accountRef = cardParameter.AccountReference;
                }
                else
                {
                    _eventTracker.Display("TransactionList");
                    _eventTracker.Error(new InvalidOperationException(CardParameterNullMessage));
                    throw new InvalidOperationException(CardParameterNullMessage);
                }
            }
        }

        /// <summary>
        /// Paging state is reset so the list is rebuilt from the first page, replacing any existing
        /// cells.
        /// </summary>
        private async Task RetrieveTransactionsAsync(UpdateMode updateMode, CancellationToken cancellationToken)
        {
            // The amount display kind is fetched before the cells are built, because each cell
            // takes it in its constructor.
            _transactionAmountDisplayKind = await _amountDisplayService.GetTransactionAmountDisplayKindAsync(cancellationToken);
            // Resetting the stop flag allows next-page loading again after an earlier batch
            // reached a short page.
            _pageIndex = -1;
            _stopNextTransactions = false;
            TransactionCellViewModels = await LoadEnoughTransactionViewModelsAsync(updateMode, cancellationToken);
            // Reached only after a successful load, so a failed load keeps its error kind for the
            // error view.
            ServiceErrorKind = ServiceErrorKind.None;
            return;
        }

        private Task SelectTransactionAsync(Transaction transaction)
        {
            // A null transaction is ignored. In either case the method finishes synchronously with
            // a completed task.
            if (transaction is not null)
            {
                // The amount and the date are formatted with the invariant culture, so the tracked
                // values do not depend on the device locale.
                _eventTracker.Click("Transaction", "TransactionList", "TransactionList",
                    new List<KeyValuePair<string, string>>
                    {
                        new KeyValuePair<string, string>("TransactionStatus", transaction.Status.ToString()),
                        new KeyValuePair<string, string>("TransactionFinalizedStatus", transaction.FinalizedStatus.ToString()),
                        new KeyValuePair<string, string>("TransactionAmount", transaction.Amount.ToString(CultureInfo.InvariantCulture)),
                        new KeyValuePair<string, string>("TransactionDate", transaction.Date.ToString(CultureInfo.InvariantCulture)),
                    });
            }

            return Task.CompletedTask;
        }

        /// <summary>
        /// Throws when CardRef, ProductRef or the card class is null; the account reference may be
        /// null.
        /// </summary>
        private void GuardAgainstNullParameters()
        {
            if (CardRef is null || ProductRef is null)
            {
                _eventTracker.Error(new ArgumentNullException(MandatoryCardParametersMissingMessage));
                throw new ArgumentNullException(MandatoryCardParametersMissingMessage);
            }

            if (_cardClass is null)
            {
                _eventTracker.Error(new ArgumentNullException(nameof(_cardClass)));
                throw new ArgumentNullException(nameof(_cardClass));
            }
        }

        /// <summary>
        /// CardRef and ProductRef are kept, while the other card fields are cleared;
        /// RefreshDataAsync rereads them when they are null.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();
            // RetrieveTransactionsAsync resets _pageIndex to -1 and clears the stop flag before it
            // loads anything, so these two values only matter until the next full load.
            _pageIndex = 0;
            _stopNextTransactions = false;
            // This assigns the field directly instead of going through the property's Set call.
            _transactionCellViewModels = null;
            _transactionAmountDisplayKind = AmountDisplayKind.Unknown;
            _cardClass = null;
            _accountRef = null;
        }
    }
}
