/*
 * Shows the products a card can be added for as a single-choice list inside a modal, and closes
 * the modal with the index of the chosen product. StartAsync asks the wizard service for the count
 * of products to add and for the products found by location at the same time, then either fills
 * Items or records a server error when either result is empty. Choosing a cell logs the choice,
 * finds the first item with the same brand and passes that index back when dismissing; cancelling
 * dismisses without an index. Retry logs an event named after the current error kind and restarts
 * through the base class.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Api.V1.Products;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Helpers;
using DradaDor.Core.Services.AddCard;
using DradaDor.Localization;
using DradaDor.Models;
using DradaDor.Base.Utilities;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Sca;
using DradaDor.Base.Commands;
using System.Collections.ObjectModel;


namespace DradaDor.Core.Modules.AddCard
{
    public class ModalProductsViewModel : SingleSelectionListWithRetryViewModelBase<ProductCellViewModel>
    {
        private readonly INavigationService _navigationService;
        private readonly IEventTracker _eventTracker;
        private readonly IProductsApi _productsApi;

        /// <summary>
        /// The add-card wizard the products are chosen for.
        /// </summary>
        protected IAddCardService WizardService { get; }

        /// <summary>
        /// The products listed, cleared and filled in place; it is the list the screen binds (the
        /// base Items), and the screen is told of each change.
        /// </summary>
        private new ObservableCollection<ProductCellViewModel> Items { get; } = new ObservableCollection<ProductCellViewModel>();



        public override string Title => Strings.Add_A_Card_Select_Product_Type_Popin;

        /// <summary>
        /// Used both to dismiss this modal and to build the page type reported when an error view
        /// is shown.
        /// </summary>
        private static string NavigationKey => "SelectProductModal";

        private Task OnCancelProductSelectionCommandExecutedAsync()
        {
            _eventTracker.Click("AddCardProductSelectedCancel", "AddCardProductModal", "AddCardProductSelection");
            return _navigationService.DismissModalAsync(NavigationKey, "AddCard");
        }

        public ModalProductsViewModel(
            ITaskManagerFactory taskManagerFactory,
            ICacheUpdateService cacheUpdateService,
            IScaManager scaManager,
            INavigationService navigationService,
            IEventTracker eventTracker,
            IProductsApi productsApi,
            IAddCardService addCardService)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _navigationService = navigationService;
            _eventTracker = eventTracker;
            _productsApi = productsApi;
            WizardService = addCardService;
            CancelAsyncCommand = Command.Async(OnCancelProductSelectionCommandExecutedAsync);
            // Points the base Items at this collection, so the base class and this class read and
            // write the same list.
            base.Items = Items;
            // Every clear or add raises a change for Items; loading three products raises it once
            // for the clear and three times for the adds.
            Items.CollectionChanged += (_, _) => RaisePropertyChanged(nameof(Items));
        }

        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            try
            {
                // Clears any error kind left from an earlier attempt before loading again.
                ServiceErrorKind = default;

                var getCountOfProductsTask = WizardService.CountOfProductsToAddAsync(cancellationToken);
                var searchProductsByLocationTask = ((IAddCardService)WizardService).SearchProductsByLocationAsync(cancellationToken);

                // Both requests run concurrently and WhenAll waits for both, so reading Result
                // below does not block; a ServiceException from either is rethrown here and
                // handled by the catch.
                await Task.WhenAll(getCountOfProductsTask, searchProductsByLocationTask);

                int? countOfProductsToAdd = getCountOfProductsTask.Result;
                var productsList = searchProductsByLocationTask.Result;

                // A null count is not zero, so only an explicit 0 or an empty product list ends
                // here, and that case is reported as a server error.
                if (countOfProductsToAdd == 0 || productsList.Count == 0)
                {
                    ServiceErrorKind = ServiceErrorKind.ServerError;
                    UpdateErrorView(new ServiceException(ServiceErrorKind.ServerError));
                    return;
                }
                else
                {
                    // Clearing first keeps a retry from appending the same products a second time.
                    Items?.Clear();
                    foreach (var product in productsList)
                    {
                        // Each cell gets this class's handler as its main interaction, so tapping
                        // a cell runs ExecuteItemMainInteractionAsync below.
                        Items.Add(new ProductCellViewModel(ExecuteItemMainInteractionAsync, null, null, product));
                    }
                    return;
                }

            }
            catch (ServiceException ex)
            {
                UpdateErrorView(ex);
            }
        }

        protected override Task RetryAsync()
        {
            var retryEventName = ServiceErrorKind.ToEventName();
            _eventTracker?.Click(retryEventName, "AddCardProductModal", "AddCardProductModal");

            // Restarts through the base overload that takes ParameterReader rather than calling
            // this class's StartAsync directly.
            return base.StartAsync(ParameterReader);
        }
        /// <summary>
        /// Stores the error kind and reports the display of an error page whose type is derived
        /// from that kind and NavigationKey.
        /// </summary>
        private void UpdateErrorView(ServiceException ex)
        {
            ServiceErrorKind = ex.ErrorKind;
            var pageType = ServiceErrorKind.ToEventPageType(NavigationKey);
            _eventTracker.Display(pageType);
        }

        protected override async Task ExecuteItemMainInteractionAsync(ICellViewModel cellViewModel)
        {
            await base.ExecuteItemMainInteractionAsync(cellViewModel);

            var product = ((ProductCellViewModel)cellViewModel).Data;


            _eventTracker.Click("AddCardProductSelected", "AddCardProductModal", "AddCardProductSelection", new List<KeyValuePair<string, string>> {
                        new KeyValuePair<string, string>("AddCardProduct", product.Brand) });
            // The index is found by brand, not by reference: with two products of the same brand
            // the earlier one's index is returned, and -1 remains if no brand matches.
            int productIndex = -1;
            for (int i = 0; i < Items.Count; i++)
            {
                if (Items[i].Data.Brand == product.Brand)
                {
                    productIndex = i;
                    break;
                }
            }

            // The index goes back as the modal result to the "AddCard" caller.
            await _navigationService.DismissModalAsync(NavigationKey, "AddCard", productIndex);

        }
    }
}
