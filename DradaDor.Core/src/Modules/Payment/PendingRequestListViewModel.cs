/*
 * Loads the pending SCA authentication requests. When exactly one is pending, it skips the list
 * and opens the details page directly. Otherwise it builds a flat list of header and row cell view
 * models grouped by category. A row click logs a tracking event, stores the chosen transaction in
 * the SCA transaction service, and navigates to the details page, which reads the transaction back
 * from there. Cleanup cleans every cell before releasing the list.
 */
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Utilities;
using System;
using System.Collections.Generic;
using System.Globalization;
using DradaDor.Localization;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Services.StrongCustomerAuthentication;
using DradaDor.Core.Services.StrongCustomerAuthentication.Enums;
using DradaDor.Models.Monitoring;

namespace DradaDor.Core.Modules.Payment
{
    public partial class PendingRequestListViewModel : ListViewModelWithRetryBase
    {
        private static string NavigationKey => "PendingRequestList";
        private readonly IEventTracker _eventTracker;
        private readonly INavigationService _navigationService;
        private readonly ICountryFeaturesConfigurationProvider _countryFeaturesConfigurationProvider;
        private readonly IScaTransactionService _scaTransactionService;
        private readonly IScaFacade _scaFacade;
        /// <summary>
        /// Row dates use this fixed format with the invariant culture, so day 5 of month 3 renders
        /// as 05/03 followed by the four-digit year, whatever the device locale.
        /// </summary>
        private const string DateFormat = "dd/MM/yyyy";
        /// <summary>
        /// Passed to every row, whatever the category.
        /// </summary>
        private const string MinusSign = "-";
        private List<CellViewModelBase> _cellViewModels;

        /// <summary>
        /// CellViewModels: List of PendingRequestListCategoryCellViewModel and PendingRequestListDetailsCellViewModel models.
        /// </summary>
        public List<CellViewModelBase>? CellViewModels => this._cellViewModels;

        /// <summary>
        /// Stays null until the list is built, including when the fetch returned null or jumped
        /// straight to the details page.
        /// </summary>
        protected override int? CellsCount => this._cellViewModels?.Count;

        public IAsyncCommand CloseAsyncCommand { get; }
        public PendingRequestListViewModel(ITaskManagerFactory taskManagerFactory,
                                           ICacheUpdateService cacheUpdateService,
                                           IScaManager scaManager,
                                           IEventTracker eventTracker,
                                           INavigationService navigationService,
                                           ICountryFeaturesConfigurationProvider countryFeaturesConfigurationProvider,
                                           IScaTransactionService scaTransactionService,
                                           IScaFacade scaFacade)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _eventTracker = eventTracker;
            _navigationService = navigationService;
            _countryFeaturesConfigurationProvider = countryFeaturesConfigurationProvider;
            _scaTransactionService = scaTransactionService;
            _scaFacade = scaFacade;
            CloseAsyncCommand = Command.Async(ExecuteCloseAsync);
        }


        private Task ExecuteCloseAsync()
        {
            return this.TaskManager.ExecuteWithCancellationToken(this.CloseAsync);
        }

        /// <summary>
        /// The close event's destination label depends on whether the home page is available, but
        /// navigation always goes back.
        /// </summary>
        private async Task CloseAsync(CancellationToken cancellationToken)
        {
            var isHomePageAvailable = await this._countryFeaturesConfigurationProvider
                .IsHomePageAvailableAsync(cancellationToken);
            this._eventTracker?.Click("CloseButtonClicked",
                "PendingOnlinePaymentsList",
                EventPage.GetEventPageDestination(isHomePageAvailable));
            await this._navigationService.NavigateBackAsync(NavigationKey);
        }

        /// <summary>
        /// StartAsync: Request to the SCA Transaction Service to get the lists transactions of type pending online payment, authentication and sensitive operations. If the
        /// pending transactions only contains one, it will navigate to the pending online payment details. If not, the pending transactions will be retrived and
        /// listed in the PendingRequestListViewModel.
        /// </summary>
        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            // Calls the parameterless base overload, so this token is used only for the fetch
            // below.
            await base.StartAsync();

            this._eventTracker?.Display(
                "PendingOnlinePaymentsList",
                null);

            // Requests only pending transactions of type Authentication. Their info category then
            // decides which section each one goes to.
            var transactions = await this._scaFacade
                .GetPendingTransactionsAsync(AuthenticationTransactionType.Authentication, cancellationToken);
            // A null result leaves the list unbuilt and CellViewModels null.
            if (transactions == null)
            {
                return;
            }
            // With exactly one request, no list is built: the transaction is stored for the
            // details page and navigation goes there at once. Zero requests build an empty list.
            if (transactions.Count == 1)
            {
                this._scaTransactionService.SetTransactionForPayment(transactions[0]);
                await this._navigationService.NavigateToAsync(NavigationKey, "PendingRequestDetails");
            }
            else
            {
                this.PopulateCellsViewModel(transactions);
            }
        }

        /// <summary>
        /// Sections are added in a fixed order: online payments, then authentication requests, then
        /// sensitive operations. For example, two payments and one sensitive operation give five
        /// cells: a header, two rows, a header and one row.
        /// </summary>
        private void PopulateCellsViewModel(IReadOnlyList<AuthenticationTransactionBase> transactions)
        {
            this._cellViewModels = new List<CellViewModelBase>();
            var pendingOnlinePaymentList = new List<AuthenticationTransactionBase>();
            var pendingAuthenticationList = new List<AuthenticationTransactionBase>();
            var pendingSensitiveOperationsList = new List<AuthenticationTransactionBase>();

            if (transactions != null)
            {
                foreach (var transaction in transactions)
                {
                    // Transactions with null TransactionInfo or an unlisted category match no case
                    // and are left out of the list.
                    switch (transaction.TransactionInfo?.TransactionCategory)
                    {
                        case ScaTransactionCategory.Payment:
                            pendingOnlinePaymentList.Add(transaction);
                            break;
                        case ScaTransactionCategory.Authentication:
                            pendingAuthenticationList.Add(transaction);
                            break;
                        case ScaTransactionCategory.SensitiveOperation:
                            pendingSensitiveOperationsList.Add(transaction);
                            break;
                    }
                }
            }

            this.AddOnlinePayments(pendingOnlinePaymentList);
            this.AddAuthenticationRequests(pendingAuthenticationList);
            this.AddSensitiveOperations(pendingSensitiveOperationsList);

            // CellViewModels reads the field directly, so the view needs this notification after
            // the field is replaced.
            base.RaisePropertyChanged(nameof(CellViewModels));
        }

        /// <summary>
        /// Only online payment rows are built with isOnlinePayment set to true.
        /// </summary>
        private void AddOnlinePayments(List<AuthenticationTransactionBase> transactions) =>
            AddSection(Strings.Pending_Request_Details_Online_Payment, transactions, true, ExecutePendingOnlinePaymentDetailsCellClickAsync);

        private void AddAuthenticationRequests(List<AuthenticationTransactionBase> transactions) =>
            AddSection(Strings.Pending_Request_Details_Authentication_Request, transactions, false, ExecutePendingAuthenticationDetailsCellClickAsync);

        private void AddSensitiveOperations(List<AuthenticationTransactionBase> transactions) =>
            AddSection(Strings.Pending_Request_Details_Sensitive_Operations, transactions, false, ExecutePendingSensitiveOperationsDetailsCellClickAsync);

        /// <summary>
        /// Adds a category header followed by one row per request; an empty category adds nothing.
        /// </summary>
        private void AddSection(string title, List<AuthenticationTransactionBase> transactions, bool isOnlinePayment, Func<AuthenticationTransactionBase, Task> onClick)
        {
            // An empty category adds no header, so only categories with requests appear.
            if (transactions.Count == 0)
            {
                return;
            }

            this._cellViewModels.Add(new PendingRequestListCategoryCellViewModel(title));
            // One command is shared by every row of the section, and each click passes its own
            // transaction as the parameter.
            var clickCommand = Command<AuthenticationTransactionBase>.Async(onClick);
            foreach (var transaction in transactions)
            {
                // Grouping keeps only transactions whose info is non-null, so the null fallbacks
                // below do not fire for lists built by PopulateCellsViewModel.
                var info = transaction.TransactionInfo;
                this._cellViewModels.Add(new PendingRequestListDetailsCellViewModel(transaction,
                    info?.MerchantName ?? string.Empty,
                    info?.RequestDate.ToString(DateFormat, CultureInfo.InvariantCulture),
                    info?.RequestExpiryDate.ToString(DateFormat, CultureInfo.InvariantCulture),
                    MinusSign,
                    info?.Amount ?? string.Empty,
                    info?.Currency ?? string.Empty,
                    isOnlinePayment,
                    clickCommand));
            }
        }

        /// <summary>
        /// The three click handlers differ only in their tracking labels. All of them store the
        /// transaction and then open the same details page.
        /// </summary>
        private Task ExecutePendingOnlinePaymentDetailsCellClickAsync(AuthenticationTransactionBase transaction)
        {
            this._eventTracker?.Click("PendingOnlinePaymentClicked",
                "PendingOnlinePaymentsList",
                "PendingOnlinePaymentDetail");
            // Must run before navigating, because the details page reads this stored transaction
            // when it starts.
            this._scaTransactionService.SetTransactionForPayment(transaction);
            return this._navigationService?.NavigateToAsync(NavigationKey, "PendingRequestDetails");
        }

        private Task ExecutePendingAuthenticationDetailsCellClickAsync(AuthenticationTransactionBase transaction)
        {
            this._eventTracker?.Click("PendingAuthenticationClicked",
                "PendingAuthenticationRequestList",
                "PendingAuthenticationDetail");
            this._scaTransactionService.SetTransactionForPayment(transaction);
            return this._navigationService?.NavigateToAsync(NavigationKey, "PendingRequestDetails");
        }

        private Task ExecutePendingSensitiveOperationsDetailsCellClickAsync(AuthenticationTransactionBase transaction)
        {
            this._eventTracker?.Click("PendingSensitiveOperationClicked",
                "PendingSensitiveOperationsList",
                "PendingSensitiveOperationDetail");
            this._scaTransactionService.SetTransactionForPayment(transaction);
            return this._navigationService?.NavigateToAsync(NavigationKey, "PendingRequestDetails");
        }

        protected override Task RetryAsync()
        {
            // The lifecycle start runs StartAsync(CancellationToken) again, so the list is fetched
            // and rebuilt.
            return base.StartAsync();
        }

        /// <summary>
        /// Each cell's Cleanup runs before the list is cleared and dropped. If the list was never
        /// built, only the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();

            if (this._cellViewModels != null)
            {
                foreach (var model in this._cellViewModels)
                {
                    model.Cleanup();
                }
                this._cellViewModels.Clear();
                this._cellViewModels = null;
            }
        }
    }
}
