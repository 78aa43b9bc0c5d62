/*
 * Shows the list of pending payment requests in a RecyclerView, with a toolbar title and a close
 * button. FindControls looks up the toolbar children and the list, and SetupControls attaches a
 * vertical LinearLayoutManager and an empty adapter. SetDataRecyclerView then pushes the view
 * model's CellViewModels into that adapter on each binding update and on each change of that
 * property. The close button's handler is added in SubscribeToViewEvents and removed in
 * UnsubscribeFromViewEvents. Cleanup disposes the views and the adapter and clears their fields.
 */
#nullable enable

using Android.App;
using Android.Content.PM;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.RecyclerView.Widget;
using DradaDor.Base.Commands;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.Payment;
using DradaDor.Droid.Base;
using DradaDor.Localization;
using System;

namespace DradaDor.Droid.Core.Payment
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class PendingRequestListActivity : ListActivityWithRetryBase<PendingRequestListViewModel>
    {
        private TextView? _titleTextView;
        private PendingRequestListAdapter? _pendingRequestListAdapter;
        private AppCompatImageButton? _closeButton;

        private RecyclerView? _pendingRequestListRecyclerView;
        /// <summary>
        /// Hands the list view to the base activity; it stays null until FindControls has run.
        /// </summary>
        protected override RecyclerView? ListRecyclerView => _pendingRequestListRecyclerView;

        /// <summary>
        /// Resource ids for the loader and the layout that the base activity uses.
        /// </summary>
        protected override int? LoaderAnimationId => Resource.Id.PendingRequestList_Loader;
        protected override int LayoutId => Resource.Layout.Core_Payment_PendingRequestList;

        public PendingRequestListActivity()
        {

        }

        /// <summary>
        /// Used by the Xamarin.Android runtime to wrap an existing Java instance of this activity.
        /// </summary>
        public PendingRequestListActivity(IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
              : base(handle, transfer)
        {
        }

        protected override void FindControls()
        {
            base.FindControls();

            var toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.PendingRequestList_Toolbar);

            // The title and close button are looked up inside the toolbar, so without a toolbar
            // both stay null and their later null checks skip them.
            if (toolbar != null)
            {
                _titleTextView = toolbar.FindViewById<TextView>(Resource.Id.PendingRequestList_ToolbarCenterTitleText);
                _closeButton = toolbar.FindViewById<AppCompatImageButton>(Resource.Id.PendingRequestList_ToolbarCloseButton);
            }
            _pendingRequestListRecyclerView = FindViewById<RecyclerView>(Resource.Id.Payment_PendingRequestList_Details_RecyclerView);
        }

        protected override void SetupControls()
        {
            base.SetupControls();

            if (_titleTextView != null)
            {
                _titleTextView.Text = Strings.Pending_Request_Title;
            }

            var layoutManager = new LinearLayoutManager(this);

            _pendingRequestListRecyclerView?.SetLayoutManager(layoutManager);

            // The adapter is created here; if SetDataRecyclerView runs before this, the ?. call
            // skips it and no cells appear until the next update.
            _pendingRequestListAdapter = new PendingRequestListAdapter();

            _pendingRequestListRecyclerView?.SetAdapter(_pendingRequestListAdapter);
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_closeButton != null)
            {
                _closeButton.Click += CloseButtonOnClick;
            }
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (_closeButton != null)
            {
                _closeButton.Click -= CloseButtonOnClick;
            }
        }

        private void CloseButtonOnClick(object sender, EventArgs e)
        {
            // The command's task is passed to FireAndForgetSafeAsync with the view model's
            // ErrorHandler, and the click handler does not await it.
            ViewModel?.CloseAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel?.ErrorHandler);
        }

        protected override void UpdateBindings()
        {
            base.UpdateBindings();

            SetDataRecyclerView();
        }

        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);

            // Only a change of the whole CellViewModels property reloads the adapter.
            if (propertyName == nameof(PendingRequestListViewModel.CellViewModels))
            {
                SetDataRecyclerView();
            }
        }

        private void SetDataRecyclerView()
        {
            // A null list hides the RecyclerView with Gone. Any non-null list is passed on and
            // makes the RecyclerView visible, so zero cells give a visible but empty list.
            if (ViewModel?.CellViewModels != null)
            {
                _pendingRequestListAdapter?.SetDataForCells(ViewModel?.CellViewModels);

                if (_pendingRequestListRecyclerView != null)
                {
                    _pendingRequestListRecyclerView.Visibility = Android.Views.ViewStates.Visible;
                }
            }
            else
            {
                if (_pendingRequestListRecyclerView != null)
                {
                    _pendingRequestListRecyclerView.Visibility = Android.Views.ViewStates.Gone;
                }
            }
        }

        protected override void Cleanup()
        {
            base.Cleanup();

            // Each wrapper is disposed before its field is cleared, so after Cleanup every
            // view-related field is null.
            _titleTextView?.Dispose();
            _titleTextView = null;

            _closeButton?.Dispose();
            _closeButton = null;

            _pendingRequestListRecyclerView?.Dispose();
            _pendingRequestListRecyclerView = null;

            _pendingRequestListAdapter?.Dispose();
            _pendingRequestListAdapter = null;
        }
    }
}
