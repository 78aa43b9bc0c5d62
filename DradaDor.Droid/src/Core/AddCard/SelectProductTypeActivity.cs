/*
 * Shows the card-type step of the add-card wizard, whose only input is a product selection button.
 * Clicking the button runs the view model's modal navigation command, and when
 * ModalProductsListActivity is the target its intent gets a products-list parameter writer. An Ok
 * activity result is wrapped in the products-list result reader and handed to the view model. When
 * the view model then raises SelectedProductBrand, InitialiseProductView refreshes the button.
 * Controls are looked up once, null-checked at every use and dropped in Cleanup.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Widget;
using DradaDor.Base.Bootstrap;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.AddCard;
using DradaDor.Droid.Base;
using DradaDor.Droid.Controls;
using DradaDor.Localization;

namespace DradaDor.Droid.Core.AddCard
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class SelectProductTypeActivity : WizardStepActivityBase<SelectProductViewModel>
    {
        private TextView _cardTypeTextView;
        private ProductSelectionButton _productSelectionButton;

        protected override int LayoutId => Resource.Layout.add_card_select_product_type_activity;

        public SelectProductTypeActivity() { }
        public SelectProductTypeActivity(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        protected override void FindControls()
        {
            base.FindControls();

            _cardTypeTextView = FindViewById<TextView>(Resource.Id.CardTypeTitle);
            _productSelectionButton = FindViewById<ProductSelectionButton>(Resource.Id.ProductSelection);
        }

        protected override void SetupControls()
        {
            base.SetupControls();

            if (_cardTypeTextView != null)
            {
                _cardTypeTextView.Text = Strings.Add_A_Card_Card_Type_Step_Title;
            }
        }

        protected override void UpdateBindings()
        {
            base.UpdateBindings();

            // Pushes the current brand into the button on every binding refresh, so the button
            // shows the view model's brand even before any property change is raised.
            InitialiseProductView();
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_productSelectionButton != null)
            {
                _productSelectionButton.Click += OnProductSelectionButtonClick;
            }
        }

        protected override void UnsubscribeFromViewEvents()
        {
            // Detaches this page's handler before the base runs, the reverse of
            // SubscribeToViewEvents, so no click reaches the handler once unsubscribing has begun.
            if (_productSelectionButton != null)
            {
                _productSelectionButton.Click -= OnProductSelectionButtonClick;
            }

            base.UnsubscribeFromViewEvents();
        }

        private void InitialiseProductView()
        {
            if (ViewModel != null)
            {
                // With no view model the button keeps its previous data; a null brand is passed to
                // SetData as it is.
                _productSelectionButton?.SetData(ViewModel.SelectedProductBrand);
            }
        }

        private void OnProductSelectionButtonClick(object sender, EventArgs e)
        {
            // If ViewModel or the command is null, the null-conditional chain stops before
            // FireAndForgetSafeAsync and the click does nothing. Otherwise the command's task is
            // handed to FireAndForgetSafeAsync with the view model's ErrorHandler, and the click
            // returns without awaiting it.
            ViewModel?.NavigateToModalAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        protected override void Cleanup()
        {
            base.Cleanup();

            _cardTypeTextView = null;
            _productSelectionButton = null;
        }

        protected override IParameterWriter GetParameterWriterFor(Type activity, Intent intent)
        {
            // Only the products-list modal gets a writer; every other target gets null, and the
            // base implementation is not consulted.
            if (activity == typeof(ModalProductsListActivity))
            {
                return new ModalProductsListActivity.ProductsListParameterWriter(intent);
            }

            return null;
        }

        private static IParameterReader GetParameterReaderForProductType(Intent data)
        {
            return new ModalProductsListActivity.ProductsListResultReader(data);
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            // Cancelled results are dropped. The request code is not checked, so any Ok result is
            // read as a products-list result.
            if (resultCode != Result.Ok)
            {
                return;
            }

            var reader = GetParameterReaderForProductType(data);
            ViewModel?.OnModalResultAsync(reader).FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);

            if (propertyName == nameof(ViewModel.SelectedProductBrand))
            {
                InitialiseProductView();
            }
        }
    }
}
