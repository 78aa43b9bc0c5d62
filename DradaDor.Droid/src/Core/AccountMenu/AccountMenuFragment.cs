/*
 * Shows the account menu as a vertical RecyclerView list whose rows come from
 * AccountMenuViewModel.CellViewModels. SetupControls creates an AccountMenuAdapter and a
 * LinearLayoutManager once FindControls has found the list. SetData passes the cell view models to
 * the adapter on a full binding update and whenever CellViewModels changes. While the view model
 * is busy, a hosting MainActivity's tab bar is disabled, and Cleanup disposes the list, the
 * adapter and the layout manager.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using DradaDor.Core.Modules.AccountPage;
using DradaDor.Droid.Base;
using DradaDor.Droid.Core.MainPage;

namespace DradaDor.Droid.Core.AccountMenu
{
    /// <summary>
    /// The AccountMenuFragment is used in the AccountMenuActivity
    /// </summary>
    public class AccountMenuFragment : FragmentBase<AccountMenuViewModel>
    {
        private AndroidX.RecyclerView.Widget.RecyclerView _cellListView;
        private AccountMenuAdapter _pageAccountAdapter;
        private AndroidX.RecyclerView.Widget.LinearLayoutManager _layoutManager;

        protected override int LayoutId => Resource.Layout.account_menu;
        protected override int? LoaderAnimationId => Resource.Id.animation_loader;

        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);

            switch (propertyName)
            {
                case nameof(AccountMenuViewModel.CellViewModels):
                    SetData();
                    break;
                // The tab bar is toggled only when the host is a MainActivity. Under any other
                // activity the busy change has no effect here.
                case nameof(AccountMenuViewModel.IsBusy):
                    (Activity as MainActivity)?.EnableTabBar(!ViewModel.IsBusy);
                    break;
            }
        }

        protected override void UpdateBindings()
        {
            SetData();
        }

        protected override void SetupControls(View view)
        {
            base.SetupControls(view);

            if (_cellListView != null)
            {
                // The adapter and layout manager are created only when the list view exists.
                // Without them SetData has no adapter and does nothing.
                _pageAccountAdapter = new AccountMenuAdapter();

                _layoutManager = new AndroidX.RecyclerView.Widget.LinearLayoutManager(Context);

                _cellListView.SetLayoutManager(_layoutManager);
                _cellListView.SetAdapter(_pageAccountAdapter);
            }
        }

        protected override void FindControls(View view)
        {
            base.FindControls(view);

            _cellListView = view.FindViewById<AndroidX.RecyclerView.Widget.RecyclerView>(Resource.Id.cell_list);
        }

        private void SetData()
        {
            // Does nothing without a view model or an adapter, for example before SetupControls or
            // after Cleanup.
            if (ViewModel != null)
            {
                _pageAccountAdapter?.SetData(ViewModel.CellViewModels);
            }
        }

        public override void Cleanup()
        {
            base.Cleanup();

            // Each object is disposed and nulled, so a later SetData finds no adapter and returns
            // without work.
            if (_cellListView != null)
            {
                _cellListView.Dispose();
                _cellListView = null;
            }

            if (_pageAccountAdapter != null)
            {
                _pageAccountAdapter.Dispose();
                _pageAccountAdapter = null;
            }

            if (_layoutManager != null)
            {
                _layoutManager.Dispose();
                _layoutManager = null;
            }
        }
    }
}
