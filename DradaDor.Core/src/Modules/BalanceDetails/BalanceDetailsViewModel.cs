/*
 * Drives the balance details list screen. It reads card and product references from the navigation
 * parameter and asks a factory for a balance details app service scoped to them. It then loads the
 * details under the task manager's timeout and wraps each one in a cell view model. Start loads
 * with the default update mode, while refresh forces a reload. When loading fails with no cells on
 * screen, the error kind is stored, a display event is sent and the error goes to the error
 * handler. Retry reports a click and restarts, close reports a click and navigates back, and
 * cleanup tears down the cells.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.AppServices.Balance;
using DradaDor.Core.Helpers;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Core.Services;
using DradaDor.Core.Services.BalanceDetails;
using DradaDor.Models;
using DradaDor.Models.Configuration;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Modules.BalanceDetails {
    /// <summary>
    /// Balance detail view model
    /// </summary>
    public class BalanceDetailsViewModel : ListViewModelWithRetryBase {
        #region Fields

        private readonly IEventTracker _eventTracker;
        private readonly IBalanceDetailsService _balanceDetailsService;
        private readonly IBalanceDetailsAppServiceFactory _balanceDetailsAppServiceFactory;
        private readonly IAmountDisplayService _amountDisplayService;
        private readonly INavigationService _navigationService;

        private string _cardRef;
        private string _productRef;
        /// <summary>
        /// This is null before the first load and after cleanup. It is an empty list when the
        /// service returned no details.
        /// </summary>
        private IReadOnlyList<BalanceDetailCellViewModel> _balanceDetailCellViewModels;
        #endregion

        /// <summary>
        /// This is null until cells have been built, and 0 when the loaded collection was null or
        /// empty.
        /// </summary>
        protected override int? CellsCount => BalanceDetailCellViewModels?.Count;

        /// <summary>
        /// The balance detail cell view models
        /// </summary>
        public IReadOnlyList<BalanceDetailCellViewModel> BalanceDetailCellViewModels {
            get => _balanceDetailCellViewModels;
            private set => Set(ref _balanceDetailCellViewModels, value);
        }

        #region Commands

        /// <summary>
        /// Close command
        /// </summary>
        private readonly IAsyncCommand _closeCommand;
        #endregion

        #region Constructor

        /// <summary>
        /// Builds a new instance of <see cref="BalanceDetailsViewModel"/>
        /// </summary>
        /// <param name="taskManagerFactory">The task manager factory</param>
        /// <param name="cacheUpdateService">Cache update service</param>
        /// <param name="eventTracker">The event tracker</param>
        /// <param name="balanceDetailsService">The balance details service</param>
        /// <param name="balanceDetailsAppServiceFactory">The balance detail app service factory</param>
        /// <param name="amountDisplayService">The amount display service</param>
        /// <param name="navigationService">The navigation service</param>
        /// <param name="scaManager">Manager for SCA</param>
        public BalanceDetailsViewModel(ITaskManagerFactory taskManagerFactory, ICacheUpdateService cacheUpdateService,
            IEventTracker eventTracker, IBalanceDetailsService balanceDetailsService, IBalanceDetailsAppServiceFactory balanceDetailsAppServiceFactory,
            IAmountDisplayService amountDisplayService, INavigationService navigationService, IScaManager scaManager) : base(taskManagerFactory, cacheUpdateService, scaManager) {
            #region Fields initialization
            _eventTracker = eventTracker;
            _balanceDetailsService = balanceDetailsService;
            _balanceDetailsAppServiceFactory = balanceDetailsAppServiceFactory;
            _amountDisplayService = amountDisplayService;
            _navigationService = navigationService;
            #endregion

            #region Commands initialization
            _closeCommand = Command.Async(CloseAsync);
            #endregion
        }
        #endregion

        #region Override methods

        protected override async Task StartAsync(CancellationToken cancellationToken) {
            // The parameter is read first so that _cardRef and _productRef are set before the
            // fetch and the event tracking use them.
            await ReadParameterAsync();

            try {
                await GetBalanceDetailsAsync(UpdateMode.Default, cancellationToken);
                // A successful load clears any error kind left over from an earlier failed
                // attempt.
                ServiceErrorKind = ServiceErrorKind.None;
            } catch (ServiceException ex) when (ex.ErrorKind != ServiceErrorKind.Cancel) {
                // The exception filter lets cancellations pass through untouched. Other service
                // errors become the error view only when there is nothing to show. If cells from
                // an earlier load are present, the exception is rethrown to the caller and the
                // existing list stays as it is.
                if (IsCellViewModelsListNullOrEmpty) {
                    UpdateErrorView(ex);
                    await ErrorHandler.HandleInternalErrorAsync(ex);
                } else {
                    throw;
                }
            }
        }

        /// <summary>
        /// Refresh reuses the same load path but asks the factory for ForceRefresh instead of
        /// Default.
        /// </summary>
        protected override Task RefreshDataAsync(CancellationToken cancellationToken) => GetBalanceDetailsAsync(UpdateMode.ForceRefresh, cancellationToken);

        private async Task GetBalanceDetailsAsync(UpdateMode updateMode, CancellationToken cancellationToken) {
            // The factory builds the app service for this product and card with the requested
            // update mode. The references are null if no parameter was read.
            var balanceAppService = await _balanceDetailsAppServiceFactory.GetBalanceDetailsAsync(_productRef, _cardRef, updateMode, cancellationToken);
            var balanceDetails = await TaskManager.ExecuteWithTimeout(ct => balanceAppService.GetAsync(cancellationToken), false);
            await InitializeBalanceDetailCellViewModelsAsync(balanceDetails, cancellationToken);
        }
        #endregion

        #region Private methods

        private Task CloseAsync() {
            _eventTracker.Click(_productRef, "CloseBalanceDetails", "BalanceDetails", "BalanceDetails");
            return _navigationService.NavigateBackAsync("BalanceDetails");
        }

        private async Task ReadParameterAsync() {
            if (ParameterReader != null) {
                var parameter = await ParameterReader.ReadAsync<CardParameter>();
                if (parameter != null) {
                    _cardRef = parameter.CardRef;
                    _productRef = parameter.ProductRef;
                }
            }
        }

        /// <summary>
        /// The cells are collected in a local list and assigned once at the end, so the property
        /// never holds a partly built list.
        /// </summary>
        private async Task InitializeBalanceDetailCellViewModelsAsync(IReadOnlyCollection<Models.BalanceDetail> balanceDetails, CancellationToken cancellationToken) {
            // A null collection becomes an empty list rather than null, so CellsCount reports 0
            // instead of null.
            if (balanceDetails == null) {
                BalanceDetailCellViewModels = new List<BalanceDetailCellViewModel>(0);
                return;
            }

            // The display type and the loaded-date visibility are fetched once and shared by every
            // cell.
            var amountDisplayType = await _balanceDetailsService.GetAmountDisplayTypeAsync(cancellationToken);
            bool isLoadedDateVisibile = await _balanceDetailsService.IsLoadedDateVisibleAsync(cancellationToken);
            var cells = new List<BalanceDetailCellViewModel>(balanceDetails.Count);
            foreach (var balanceDetail in balanceDetails) {
                // The amount display kind is requested again for each detail inside the loop, so
                // each cell receives its own lookup result.
                var amountDisplayKind = await _amountDisplayService.GetBalanceDetailAmountDisplayKindAsync(cancellationToken);
                cells.Add(new BalanceDetailCellViewModel(balanceDetail, amountDisplayKind, _eventTracker, ErrorHandler, _productRef, amountDisplayType, isLoadedDateVisibile));
            }
            BalanceDetailCellViewModels = cells;
        }

        /// <summary>
        /// The stored error kind is also what RetryAsync later turns into the click event name. The
        /// display page name is derived from that kind for "BalanceDetails".
        /// </summary>
        private void UpdateErrorView(ServiceException ex) {
            ServiceErrorKind = ex.ErrorKind;
            string pageName = ServiceErrorKind.ToEventPageType("BalanceDetails");
            _eventTracker.Display(_productRef, pageName, new List<KeyValuePair<string, string>>() {
                new KeyValuePair<string, string>("ProductRef", _productRef)
            });
        }
        #endregion

        #region Retry methods
        /// <summary>
        /// The retry click is named after the current error kind, so it has to run before the
        /// restart resets that kind on success.
        /// </summary>
        protected override Task RetryAsync() {
            _eventTracker.Click(_productRef, ServiceErrorKind.ToEventName(), "BalanceDetails", "BalanceDetails");
            return RestartAsync();
        }
        #endregion

        #region Lifecycle methods
        /// <summary>
        /// The base cleanup runs first. The references are then cleared, and each cell is cleaned
        /// up before the list is dropped.
        /// </summary>
        public override void Cleanup() {
            base.Cleanup();

            _cardRef = null;
            _productRef = null;

            if (BalanceDetailCellViewModels != null) {
                foreach (var viewModel in BalanceDetailCellViewModels) {
                    viewModel.Cleanup();
                }
                BalanceDetailCellViewModels = null;
            }
        }
        #endregion
    }
}
