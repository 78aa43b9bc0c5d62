/*
 * Shows one pending strong-customer-authentication request that was chosen elsewhere, and lets the
 * user close, validate or reject it. On start it reads the transaction held by the SCA transaction
 * service and copies its info into display strings. It also renames the tracking events to match
 * the request's category. Each command logs a click through the optional event tracker using
 * TrackingInfo, then navigates. Reject goes to a warning page that receives the transaction,
 * validate hands off to the SCA manager's authentication flow, and close returns to the list or
 * goes home depending on how many requests are still pending.
 */
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Utilities;
using System;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Sca;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Services.StrongCustomerAuthentication;
using DradaDor.Core.Services.StrongCustomerAuthentication.Enums;
using DradaDor.Localization;

namespace DradaDor.Core.Modules.Payment
{
    public class PendingRequestDetailsViewModel : ViewModelBase
    {
        private readonly IEventTracker _eventTracker;
        private readonly INavigationService _navigationService;
        private readonly IScaTransactionService _scaTransactionService;
        /// <summary>
        /// Backing field for TransactionValidity. It is written only in StartAsync and cleared in
        /// Cleanup.
        /// </summary>
        private string transactionValidity;
        private readonly IScaFacade _scaFacade;
        private readonly IScaManager _scaManager;
        /// <summary>
        /// Starts with the generic event names and page from the DetailViewTrackingInfo
        /// constructor. SetTrackingInfo overwrites them once a transaction with info is loaded. For
        /// example, a Payment request makes Reject log "RejectOnlinePaymentClicked" on page
        /// "PendingOnlinePaymentDetail".
        /// </summary>
        private DetailViewTrackingInfo TrackingInfo { get; set; } = new DetailViewTrackingInfo();
        /// <summary>
        /// Source key passed to every navigation call made from this view model.
        /// </summary>
        private static string NavigationKey => "PendingRequestDetails";
        /// <summary>
        /// Transaction: contains the data of the pending online payment.
        /// </summary>
        public AuthenticationTransactionBase Transaction { get; private set; }

        /// <summary>
        /// Category: Transaction category.
        /// </summary>
        public string Category { get; private set; }

        /// <summary>
        /// Merchant name: Name of the merchant.
        /// </summary>
        public string MerchantName { get; private set; }

        /// <summary>
        /// Transaction date: Transaction date of the online payment.
        /// </summary>
        public string TransactionDate { get; private set; }

        /// <summary>
        /// Transaction validity: Date of validity of the pending online payment.
        /// </summary>
        public string TransactionValidity 
        { 
            // The value is stored for the details view and exposed through the getter.
            get => transactionValidity;
            private set => transactionValidity = value;
        }

        /// <summary>
        /// Amount: Transaction amount.
        /// </summary>
        public string Amount { get; private set; }

        /// <summary>
        /// Currency: Transaction currency.
        /// </summary>
        public string Currency { get; private set; }

        /// <summary>
        /// Source: indicates where the transaction was initiated.
        /// </summary>
        public string Source { get; private set; }

        public IAsyncCommand CloseAsyncCommand { get; }

        public IAsyncCommand ValidateAsyncCommand { get; }

        public IAsyncCommand RejectAsyncCommand { get; }
        /// <summary>
        /// scaManager goes to the base class and is also kept locally, because the validate path
        /// calls it directly.
        /// </summary>
        public PendingRequestDetailsViewModel(ITaskManagerFactory taskManagerFactory,
                                              ICacheUpdateService cacheUpdateService,
                                              IScaManager scaManager,
                                              IEventTracker eventTracker,
                                              INavigationService navigationService,
                                              IScaTransactionService scaTransactionService,
                                              IScaFacade scaFacade)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _eventTracker = eventTracker;
            _navigationService = navigationService;
            _scaTransactionService = scaTransactionService;
            _scaFacade = scaFacade;
            _scaManager = scaManager;
            CloseAsyncCommand = Command.Async(ExecuteCloseAsync);
            ValidateAsyncCommand = Command.Async(ExecuteValidateAsync);
            RejectAsyncCommand = Command.Async(ExecuteRejectAsync);
        }


        /// <summary>
        /// Loads the request to show. Until this completes, all display properties are null.
        /// </summary>
        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            // Calls the parameterless base overload, so the token received here is not passed
            // down.
            await base.StartAsync();

            _eventTracker?.Display(
                "PendingOnlinePaymentDetail",
                null);

            // The list view model stores the chosen transaction in this service before navigating
            // here, and this call reads it back.
            var transaction = await this._scaTransactionService
                .GetTransactionForPaymentAsync(cancellationToken);
            // With no stored transaction, Transaction and every display string stay null, and the
            // tracking names keep their defaults.
            if (transaction == null)
            {
                return;
            }
            this.Transaction = transaction;

            // Without TransactionInfo, Transaction is still set, but the display strings stay null
            // and tracking keeps the generic names.
            if (transaction.TransactionInfo != null)
            {
                this.SetTrackingInfo(transaction.TransactionInfo.TransactionCategory);
                // Unknown categories map to an empty label. The null fallback also covers a
                // localized string that resolves to null.
                this.Category = this.GetTransactionCategory(transaction.TransactionInfo.TransactionCategory) ?? string.Empty;
                this.MerchantName = transaction.TransactionInfo.MerchantName ?? string.Empty;
                // Long date strings follow the current culture, unlike the list rows, which use a
                // fixed dd/MM/yyyy invariant format.
                this.TransactionDate = transaction.TransactionInfo.RequestDate.ToLongDateString();
                this.TransactionValidity = transaction.TransactionInfo.RequestExpiryDate.ToLongDateString();
                this.Amount = transaction.TransactionInfo.Amount ?? string.Empty;
                this.Currency = transaction.TransactionInfo.Currency ?? string.Empty;
                this.Source = transaction.TransactionInfo.Source ?? string.Empty;
            }
        }

        /// <summary>
        /// Maps the category to the same localized titles the list uses as section headers. Any
        /// other value yields an empty string.
        /// </summary>
        private string? GetTransactionCategory(ScaTransactionCategory transactionCategory)
        {
            return transactionCategory switch
            {
                ScaTransactionCategory.Payment => Strings.Pending_Request_Details_Online_Payment,
                ScaTransactionCategory.Authentication => Strings.Pending_Request_Details_Authentication_Request,
                ScaTransactionCategory.SensitiveOperation => Strings.Pending_Request_Details_Sensitive_Operations,
                _ => string.Empty
            };
        }

        /// <summary>
        /// Runs directly rather than through TaskManager. The current Transaction is passed as the
        /// navigation parameter to the warning page.
        /// </summary>
        private Task ExecuteRejectAsync()
        {
            this._eventTracker?.Click(TrackingInfo.RejectEvent.Name,
                TrackingInfo.Page,
                TrackingInfo.RejectEvent.Destination);
            return this._navigationService.NavigateToAsync(NavigationKey, "PendingRequestWarning", Transaction);
        }

        /// <summary>
        /// The click is logged before the authentication flow starts. TaskManager supplies the
        /// cancellation token for the navigation.
        /// </summary>
        private Task ExecuteValidateAsync()
        {
            this._eventTracker?.Click(TrackingInfo.ValidateEvent.Name,
                TrackingInfo.Page,
                TrackingInfo.ValidateEvent.Destination);
            return this.TaskManager.ExecuteWithCancellationToken(this.NavigateToBiometricsAuthenticationAsync);
        }

        /// <summary>
        /// Logs the close click with the CloseEvent name, which SetTrackingInfo never renames, then
        /// closes through TaskManager.
        /// </summary>
        private Task ExecuteCloseAsync()
        {
            this._eventTracker?.Click(TrackingInfo.CloseEvent.Name,
                TrackingInfo.Page,
                TrackingInfo.CloseEvent.Destination);
            return this.TaskManager.ExecuteWithCancellationToken(this.ClosePageAsync);
        }

        /// <summary>
        /// Re-fetches the pending authentication requests to choose the destination. With more than
        /// one pending, for example three, it navigates back; with one or none it goes to
        /// "HomePage".
        /// </summary>
        private async Task ClosePageAsync(CancellationToken cancellationToken)
        {
            var transactions = await this._scaFacade.GetPendingTransactionsAsync(AuthenticationTransactionType.Authentication, cancellationToken);
            if (transactions.Count > 1)
            {
                await this._navigationService.NavigateBackAsync(NavigationKey);
            }
            else
            {
                await this._navigationService.NavigateToAsync(NavigationKey, "HomePage");
            }
        }

        /// <summary>
        /// Starts the SCA manager's authentication flow from this page. The last argument is passed
        /// as false.
        /// </summary>
        private Task NavigateToBiometricsAuthenticationAsync(CancellationToken cancellationToken)
        {
            return this._scaManager.NavigateToAuthenticationAsync(NavigationKey, cancellationToken, false);
        }

        /// <summary>
        /// Groups the click events and page name used in tracking calls. The constructor values act
        /// as the generic defaults.
        /// </summary>
        private sealed class DetailViewTrackingInfo
        {
            public EventTrackingInfo CloseEvent { get; }
            public EventTrackingInfo ValidateEvent { get; }
            public EventTrackingInfo RejectEvent { get; }
            /// <summary>
            /// Settable so SetTrackingInfo can switch the page per category.
            /// </summary>
            public string Page { get; set; }

            public DetailViewTrackingInfo()
            {
                this.CloseEvent = new EventTrackingInfo("CloseButtonClicked",
                    "PendingRequestDetailed");
                this.ValidateEvent = new EventTrackingInfo("PendingRequestDetailsValidateButtonClicked",
                    "FaceIdAuthentication");
                this.RejectEvent = new EventTrackingInfo("PendingRequestDetailsRejectButtonClicked",
                    "RejectPendingRequestValidation");
                this.Page = "PendingRequestDetailed";
            }
        }

        /// <summary>
        /// One tracked click, made of an event name and a destination label.
        /// </summary>
        private sealed class EventTrackingInfo
        {
            /// <summary>
            /// Settable so SetTrackingInfo can rename reject and validate events. The destination
            /// stays fixed after construction.
            /// </summary>
            public string Name { get; set; }
            public string Destination { get; }

            public EventTrackingInfo(string name, string destination)
            {
                this.Name = name;
                this.Destination = destination;
            }
        }

        /// <summary>
        /// Renames only the reject and validate events and the page. Destinations and the close
        /// event keep their constructor values.
        /// </summary>
        private void SetTrackingInfo(ScaTransactionCategory transactionCategory)
        {
            switch (transactionCategory)
            {
                case ScaTransactionCategory.Payment:
                    this.TrackingInfo.RejectEvent.Name = "RejectOnlinePaymentClicked";
                    this.TrackingInfo.ValidateEvent.Name = "ValidateOnlinePaymentClicked";
                    this.TrackingInfo.Page = "PendingOnlinePaymentDetail";
                    break;
                case ScaTransactionCategory.Authentication:
                    this.TrackingInfo.RejectEvent.Name = "RejectAuthenticationClicked";
                    this.TrackingInfo.ValidateEvent.Name = "ValidateAuthenticationClicked";
                    this.TrackingInfo.Page = "PendingAuthenticationDetail";
                    break;
                case ScaTransactionCategory.SensitiveOperation:
                    this.TrackingInfo.RejectEvent.Name = "RejectSensitiveOperationClicked";
                    this.TrackingInfo.ValidateEvent.Name = "ValidateSensitiveOperationClicked";
                    this.TrackingInfo.Page = "PendingSensitiveOperationDetail";
                    break;
                // Unlisted categories get the same names the constructor sets, which undoes any
                // earlier category-specific names.
                default:
                    this.TrackingInfo.RejectEvent.Name = "PendingRequestDetailsRejectButtonClicked";
                    this.TrackingInfo.ValidateEvent.Name = "PendingRequestDetailsValidateButtonClicked";
                    this.TrackingInfo.Page = "PendingRequestDetailed";
                    break;
            }
        }

        #region Cleanup

        /// <summary>
        /// Releases the base resources, then every displayed value and the tracking info.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();
            this.Transaction = null;
            this.Category = null;
            this.MerchantName = null;
            this.TransactionDate = null;
            this.TransactionValidity = null;
            this.Amount = null;
            this.Currency = null;
            this.Source = null;
            this.TrackingInfo = null;
        }

        #endregion
    }
}
