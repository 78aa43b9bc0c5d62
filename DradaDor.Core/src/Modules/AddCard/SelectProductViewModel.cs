/*
 * Runs the "SelectProductType" step of the add-card wizard. The user opens a modal listing the
 * products, and the modal hands back an index. The view model resolves that index to a brand and a
 * product reference, stores the brand in the wizard parameters under the step name, and exposes
 * the reference as the step's parameter entry. When the step starts again, the saved brand is
 * matched back to its index in the repository list. An index of -1 means nothing has been picked
 * and also chooses which click event is tracked.
 */
using DradaDor.Base.Commands;
using DradaDor.Base.Services.Core;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Helpers;
using DradaDor.Core.Services.AddCard;
using DradaDor.Models;
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.ViewServices;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Services.Cards;

namespace DradaDor.Core.Modules.AddCard
{
    public partial class SelectProductViewModel : AddCardViewModelBase, IModalPresenterViewModelBase
    {
        private readonly IProductsRepository _productsRepository;
        private string _selectedProductBrand;
        /// <summary>
        /// -1 while nothing is selected; it is also passed to the modal so the modal knows the
        /// current choice.
        /// </summary>
        private int _selectedProductIndex;
        private IReadOnlyList<Product> _productsList;
        private string _selectedProductReference;
        public string SelectedProductBrand
        {
            get => _selectedProductBrand;
            private set => Set(ref _selectedProductBrand, value);
        }

        public override string Step => "SelectProductType";

        public IAsyncCommand NavigateToModalAsyncCommand { get; }

        public SelectProductViewModel(
            ITaskManagerFactory taskManagerFactory,
            ICacheUpdateService cacheUpdateService,
            INavigationService navigationService,
            IAddCardService addCardService,
            IEventTracker eventTracker,
            IDialogService dialogService,
            ICardsService cardsService,
            IScaManager scaManager,
            IProductsRepository productsRepository)
            : base(taskManagerFactory, cacheUpdateService, navigationService, addCardService, eventTracker, dialogService, cardsService, scaManager)
        {
            _productsRepository = productsRepository;
            NavigateToModalAsyncCommand = Command.Async(OnNavigateToModalAsyncCommand);
        }

        /// <summary>
        /// The product modal hands back the index of the picked product.
        /// </summary>
        public async Task OnModalResultAsync(IParameterReader reader)
        {
            if (reader != null)
            {
                UpdateSelectedProduct(await reader.ReadAsync<int>());
            }
        }

        protected override object GetParameterEntry()
        {
            // The wizard receives the product reference, not the brand.
            return _selectedProductReference;
        }

        private void UpdateSelectedProduct(int selectedBrandIndex)
        {
            // Stored before the range check, so a rejected index still counts as the current
            // index; a -1 coming back makes the next modal click track "SelectProduct".
            _selectedProductIndex = selectedBrandIndex;

            // A negative index or a missing list leaves the brand and reference unchanged.
            if (_selectedProductIndex < 0 || _productsList == null || _productsList.Count < _selectedProductIndex)
            {
                return;
            }

            var productBrand = _productsList[_selectedProductIndex].Brand;
            _selectedProductReference = _productsList[selectedBrandIndex].ProductRef;
            UpdateProductBrand(productBrand);
        }

        private void UpdateProductBrand(string selectedProductBrand)
        {
            SelectedProductBrand = selectedProductBrand;

            // Saving the brand under the step name lets StartAsync restore the selection when the
            // step is shown again.
            WizardService.AddParameter(Step, SelectedProductBrand);
            // An empty or whitespace brand keeps Continue disabled.
            CanContinue = !string.IsNullOrWhiteSpace(selectedProductBrand);
        }

        private async Task OnNavigateToModalAsyncCommand()
        {
            var productEvent = _selectedProductIndex == -1
                ? "SelectProduct"
                : "UpdateProduct";

            EventTracker.Click(productEvent, "AddCardProductSelection", "AddCardProductModal");

            // Uses CancellationToken.None, so this lookup cannot be cancelled.
            var productNavigationKey = await GetNavigationKeyAsync(CancellationToken.None);

            await NavigationService.NavigateToAsync(productNavigationKey, "SelectProductModal",
                _selectedProductIndex);
        }

        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            await base.StartAsync(cancellationToken);

            var selectedProduct = WizardService.GetParameter(Step);

            // When a brand was saved earlier the index is recovered from the product list below;
            // only an empty parameter resets it to -1.
            if (string.IsNullOrEmpty(selectedProduct))
            {
                _selectedProductIndex = -1;
            }

            // The product list is fetched again on every start.
            _productsList = await _productsRepository.GetProductsAsync(cancellationToken);

            if (!string.IsNullOrEmpty(selectedProduct) && _productsList != null)
            {
                // IndexOf returns the first matching brand. For example, a saved "B" with brands
                // [A, B] gives index 1 and B's reference; a brand no longer in the list gives -1
                // and a null reference.
                _selectedProductIndex = Enumerable.ToList(_productsList.Select(p => p.Brand)).IndexOf(selectedProduct);
                _selectedProductReference = _selectedProductIndex >= 0 ? _productsList[_selectedProductIndex].ProductRef : null;
            }

            // An empty saved brand leaves Continue disabled; the same value is also written back
            // to the wizard parameters.
            UpdateProductBrand(selectedProduct);
        }

        public override void Cleanup()
        {
            base.Cleanup();

            _productsList = null;
            _selectedProductBrand = string.Empty;
            _selectedProductReference = null;
        }
    }
}
