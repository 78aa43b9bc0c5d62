/*
 * Builds the contents of a delivery-platform picker: a title label and a vertical list of
 * platforms. The caller sets DeliveryPlatforms before setup. SetupControls then resolves a
 * DeliveryPlatformsViewModel from the activity's container when none is assigned, initializes it
 * with that list, and feeds its cell view models to a DeliveryPlatformAdapter. The container is
 * read lazily from the activity when that activity is an ActivityBase. Cleanup drops the view,
 * adapter and container references.
 */
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using DradaDor.Base.Bootstrap;
using DradaDor.Core.Modules.Discover.Edps;
using DradaDor.Droid.Base;
using DradaDor.Droid.Base.ViewBase;
using DradaDor.Localization;
using DradaDor.Models;
using System;
using System.Collections.Generic;

namespace DradaDor.Droid.Core.Discover.Dorrerio
{
    public class DeliveryPlatformDialogView : ConstraintLayoutViewBase
    {
        /// <summary>
        /// Only the activity constructor sets this. The JNI constructor leaves it null, so
        /// Container then evaluates to null.
        /// </summary>
        private readonly Android.App.Activity _activity;
        private IContainerScope _container;
        private readonly Context _context;

        private TextView _title;
        public DeliveryPlatformsViewModel ViewModel { get; private set; }

        private DeliveryPlatformAdapter _deliveryPlatformAdapter;
        private RecyclerView _deliveryPlatformsRecyclerView;

        /// <summary>
        /// The container is cached after the first non-null read. While the activity is not an
        /// ActivityBase, it stays null and is re-evaluated on each access.
        /// </summary>
        private IContainerScope Container => _container ??= (_activity as ActivityBase)?.Container;
        public IReadOnlyList<DeliveryPlatform> DeliveryPlatforms { get; set; }

        public DeliveryPlatformDialogView(IntPtr handle, JniHandleOwnership transfer)
            : base(handle, transfer)
        {
        }

        public DeliveryPlatformDialogView(Android.App.Activity activity)
            : base(activity.BaseContext)
        {
            _activity = activity;
        }

        protected override int LayoutId => Resource.Layout.layout_dialog_delivery_platforms;

        protected override void FindControls(View view)
        {
            base.FindControls(view);

            _title = view.FindViewById<TextView>(Resource.Id.select_platform_title_label);
            _deliveryPlatformsRecyclerView = view.FindViewById<RecyclerView>(Resource.Id.delivery_platforms_list_recyclerView);
        }

        protected override void SetupControls(View view)
        {
            base.SetupControls(view);
            if (_title != null)
            {
                _title.Text = Strings.Select_Delivery_Platform_Title;
            }

            var mLayoutManager = new LinearLayoutManager(_context);
            if (_deliveryPlatformsRecyclerView != null)
            {
                _deliveryPlatformsRecyclerView.SetLayoutManager(mLayoutManager);
                _deliveryPlatformAdapter = new DeliveryPlatformAdapter();
                _deliveryPlatformsRecyclerView?.SetAdapter(_deliveryPlatformAdapter);
            }

            // An existing ViewModel is kept, so a repeated setup reuses the same instance and only
            // re-initializes it with the current DeliveryPlatforms.
            ViewModel ??= Container.Resolve<DeliveryPlatformsViewModel>();
            ViewModel.InitializeViewModel(DeliveryPlatforms);

            // The adapter is filled after InitializeViewModel, so it receives cell view models
            // built from DeliveryPlatforms.
            _deliveryPlatformAdapter?.SetDataForCells(ViewModel.DeliveryPlatformCellViewModels);
        }

        protected override void Cleanup()
        {
            base.Cleanup();
            _deliveryPlatformsRecyclerView = null;
            _deliveryPlatformAdapter = null;
            _title = null;
            _container = null;
        }
    }
}
