/*
 * Shows a portrait-only screen listing promotional banners from a PromotionalBannersListViewModel.
 * The base list activity uses the layout, loader and RecyclerView given by the overridden
 * properties. SetupControls builds the adapter, and the list is refilled both when the bindings
 * update and whenever BannerItems changes. Intent parameters are read with a banner-list reader,
 * and parameters for the next screen are written with a banner-details writer. The back button
 * closes the activity.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.RecyclerView.Widget;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.Home.Banners;
using DradaDor.Droid.Base;
using DradaDor.Droid.Controls;
using DradaDor.Droid.Core.Parameters;

namespace DradaDor.Droid.Core.HomePage
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class BannerSectionListActivity : ListActivityBase<PromotionalBannersListViewModel>
    {
        private AppCompatImageButton _backButton;
        private RecyclerView _promotionList;
        private PromotionalBannersListAdapter _promotionAdapter;
        private TextView _title;
        /// <summary>
        /// These overrides are read by ListActivityBase; LoaderAnimationId is nullable, so here it
        /// names the view that shows the loading animation.
        /// </summary>
        protected override RecyclerView ListRecyclerView => _promotionList;
        protected override int LayoutId => Resource.Layout.promotions_banner_list_activity;
        protected override int? LoaderAnimationId => Resource.Id.promotions_banner_list_activity_loader;

        protected override void FindControls()
        {
            base.FindControls();
            _backButton = FindViewById<AppCompatImageButton>(Resource.Id.promotions_banner_list_back);
            // This assigns the base class's property so the base can drive pull-to-refresh;
            // Cleanup resets it to null.
            SwipeRefreshLayout = FindViewById<AndroidX.SwipeRefreshLayout.Widget.SwipeRefreshLayout>(Resource.Id.promotions_banner_list_activity_refresh_layout);
            _promotionList = FindViewById<RecyclerView>(Resource.Id.promotions_banner_list_list);
            _title = FindViewById<TextView>(Resource.Id.promotions_banner_list_title);
        }

        protected override void SetupControls()
        {
            base.SetupControls();

            if (_promotionList != null)
            {
                // The spacing comes from the list_cell_separator dimension in pixels, and falls
                // back to 0 when Resources is null.
                var itemSeparator = new CellSpacer(Resources?.GetDimensionPixelSize(Resource.Dimension.list_cell_separator) ?? 0, 1);

                var layoutManager = new LinearLayoutManager(this, LinearLayoutManager.Vertical, false);
                // The adapter exists only when the RecyclerView was found, which is why
                // SetListData uses a null-conditional call.
                _promotionAdapter = new PromotionalBannersListAdapter();

                _promotionList.SetLayoutManager(layoutManager);
                _promotionList.SetAdapter(_promotionAdapter);
                _promotionList.AddItemDecoration(itemSeparator);
            }
        }

        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);
            // Only BannerItems causes the list to be refilled here; other property names are left
            // to the base class.
            if (propertyName == nameof(PromotionalBannersListViewModel.BannerItems))
            {
                SetListData();
            }
        }

        protected override void UpdateBindings()
        {
            base.UpdateBindings();
            if (_title != null)
            {
                _title.Text = ViewModel?.Title;
            }

            // The data is also set here so a list that was already loaded appears without waiting
            // for a property change.
            SetListData();
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_backButton != null)
            {
                _backButton.Click += OnBackButtonClicked;
            }
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (_backButton != null)
            {
                _backButton.Click -= OnBackButtonClicked;
            }
        }

        protected override IParameterReader GetParameterReaderFor(Intent intent)
        {
            return new PromotionalBannerListParameterReader(intent);
        }

        /// <summary>
        /// The activity type is not checked: every parameter writer this screen creates is a
        /// banner-details writer.
        /// </summary>
        protected override IParameterWriter GetParameterWriterFor(Type activity, Intent intent)
        {
            return new PromotionalBannerDetailsParameterWriter(intent);
        }

        private void SetListData()
        {
            // When ViewModel is null, the adapter is given null rather than being skipped.
            _promotionAdapter?.SetData(ViewModel?.BannerItems);
        }

        private void OnBackButtonClicked(object sender, EventArgs e)
        {
            Finish();
        }

        protected override void Cleanup()
        {
            base.Cleanup();
            _backButton = null;
            _promotionAdapter = null;
            _promotionList = null;
            SwipeRefreshLayout = null;
            _title = null;
        }
    }
}
