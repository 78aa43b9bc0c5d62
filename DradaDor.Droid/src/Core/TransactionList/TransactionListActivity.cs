/*
 * Displays a card's transactions in a paged, pull-to-refresh list tied to
 * TransactionListViewModel. The intent is read by CardParameterReader, controls are found and then
 * configured, and TransactionListAdapter is given the full list whenever the view model's cell
 * list changes or the view model stops being busy. The scroll listener's load-more event shows a
 * loader row and runs NextTransactionsAsyncCommand, and the Executed event of
 * NextReverseAsyncCommand removes that loader and appends the page. Tapping a row runs
 * SelectTransactionAsyncCommand, and cleanup detaches and disposes the listener and the adapter.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.RecyclerView.Widget;
using AndroidX.SwipeRefreshLayout.Widget;
using DradaDor.Base.Commands;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.CardDetail;
using DradaDor.Core.Modules.TransactionList;
using DradaDor.Droid.Base;
using DradaDor.Droid.Controls;
using DradaDor.Droid.Core.Parameters;
using DradaDor.Localization;
using DradaDor.Models;

namespace DradaDor.Droid.Core.TransactionList
{
    /// <summary>
    /// Locked to portrait; the layout, loader and error view ids below are supplied to the list
    /// base class.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class TransactionListActivity : ListActivityWithRetryBase<TransactionListViewModel>
    {
        private AppCompatImageButton _backButton;
        /// <summary>
        /// Created in SetupControls, subscribed in SubscribeToViewEvents, and removed and disposed
        /// in Cleanup.
        /// </summary>
        private EndlessRecyclerPositionsOnScrollListener _scrollListener;
        /// <summary>
        /// Holds the date-grouped rows; created in SetupControls and disposed in Cleanup.
        /// </summary>
        private TransactionListAdapter _transactionListAdapter;
        private RecyclerView           _transactionListRecyclerView;
        private TextView               _transactionListTitleTextView;

        protected override int LayoutId => Resource.Layout.ActivityTransactionList;

        protected override int? LoaderAnimationId => Resource.Id.LoaderAnimation;

        protected override int? ErrorViewId => Resource.Id.ErrorView;

        /// <summary>
        /// Gives the base class the recycler found in FindControls; it is null before that call.
        /// </summary>
        protected override RecyclerView ListRecyclerView => _transactionListRecyclerView;

        public TransactionListActivity()
        { }

        /// <summary>
        /// Constructor used by the runtime to wrap an existing Java object.
        /// </summary>
        public TransactionListActivity(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
            : base(handle, transfer)
        { }

        protected override void FindControls()
        {
            base.FindControls();
            // The toolbar is optional; without it the title and back button stay null and the
            // later null checks skip them.
            var toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.FragmentToolbar);
            if (toolbar != null)
            {
                SetSupportActionBar(toolbar);
                _transactionListTitleTextView = toolbar.FindViewById<TextView>(Resource.Id.FragmentToolbarTitle);
                _backButton = toolbar.FindViewById<AppCompatImageButton>(Resource.Id.BackButton);
            }

            // Assigns the base class's SwipeRefreshLayout property from this layout.
            SwipeRefreshLayout = FindViewById<SwipeRefreshLayout>(Resource.Id.BaseListSwipeRefreshLayout);
            _transactionListRecyclerView = FindViewById<RecyclerView>(Resource.Id.BaseListRecyclerView);
        }

        /// <summary>
        /// The view model receives a CardParameter, or null if the intent lacks the card or product
        /// reference.
        /// </summary>
        protected override IParameterReader GetParameterReaderFor(global::Android.Content.Intent intent) => new CardParameterReader(intent);

        protected override void SetupControls()
        {
            base.SetupControls();
            if (_transactionListTitleTextView != null)
            {
                _transactionListTitleTextView.Text = Strings.CardInformations_TransactionsList_Transactions_Title;
            }

            // One layout manager goes to both the scroll listener and the recycler, so the
            // listener reads positions from the manager that lays out this list.
            var layoutManager = new LinearLayoutManager(this);
            _scrollListener = new EndlessRecyclerPositionsOnScrollListener(layoutManager);
            _transactionListRecyclerView?.AddOnScrollListener(_scrollListener);

            _transactionListRecyclerView?.SetLayoutManager(layoutManager);

            // Row taps call TransactionOnClick with the tapped Transaction.
            _transactionListAdapter = new TransactionListAdapter(this, TransactionOnClick);
            _transactionListRecyclerView?.SetAdapter(_transactionListAdapter);
        }

        private void TransactionOnClick(Transaction transaction)
        {
            // The pattern match skips the call when there is no view model or the command is not
            // typed for Transaction.
            if (ViewModel?.SelectTransactionAsyncCommand is IAsyncCommand<Transaction> selectTransactionAsyncCommand)
            {
                // Not awaited; failures go to the view model's ErrorHandler.
                selectTransactionAsyncCommand.ExecuteAsync(transaction).FireAndForgetSafeAsync(ViewModel.ErrorHandler);
            }
        }

        protected override void SubscribeToViewModelEvents()
        {
            base.SubscribeToViewModelEvents();
            // Removed again in UnsubscribeFromViewModelEvents; the two must stay paired.
            ViewModel.NextReverseAsyncCommand.Executed += OnNextReverseCommandExecuted;
        }

        protected override void UnsubscribeFromViewModelEvents()
        {
            base.UnsubscribeFromViewModelEvents();
            ViewModel.NextReverseAsyncCommand.Executed -= OnNextReverseCommandExecuted;
        }

        private void OnNextReverseCommandExecuted(object sender, System.Collections.Generic.List<TransactionCellViewModel> paginatedTransactions)
        {
            if (_transactionListAdapter == null)
            {
                return;
            }

            // Order matters: AddItems takes the count after the loader row is gone as the position
            // of the removed loader and of the first new row.
            _transactionListAdapter.RemoveLoader();
            _transactionListAdapter.AddItems(paginatedTransactions);
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_backButton != null)
            {
                _backButton.Click += BackButtonOnClick;
            }

            // Attaches only if SetupControls has already created the listener; a null listener is
            // skipped.
            if (_scrollListener != null)
            {
                _scrollListener.LoadMoreEvent += ScrollListenerOnLoadMoreEvent;
            }
        }

        protected override void UnsubscribeFromViewEvents()
        {
            // Handlers come off before the base call runs, reversing the subscribe order.
            if (_backButton != null)
            {
                _backButton.Click -= BackButtonOnClick;
            }

            if (_scrollListener != null)
            {
                _scrollListener.LoadMoreEvent -= ScrollListenerOnLoadMoreEvent;
            }

            base.UnsubscribeFromViewEvents();
        }

        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);
            // A new cell list rebuilds all adapter rows, which also drops any loader row.
            if (propertyName == nameof(TransactionListViewModel.TransactionCellViewModels))
            {
                _transactionListAdapter?.SetTransactions(ViewModel?.TransactionCellViewModels);
            }
        }

        protected override void OnViewModelIsBusyChanged(bool busy)
        {
            base.OnViewModelIsBusyChanged(busy);
            // When the view model becomes idle, the rows are rebuilt from the current cell list
            // and the error view is updated.
            if (!busy)
            {
                _transactionListAdapter?.SetTransactions(ViewModel?.TransactionCellViewModels);
                SetErrorView();
            }
        }

        private void ScrollListenerOnLoadMoreEvent(object sender, EventArgs e)
        {
            // Does nothing before setup or after cleanup, when these are null.
            if (ViewModel == null || _transactionListAdapter == null)
            {
                return;
            }

            // AddLoader adds at most one null row, so repeated load-more events before results
            // arrive still show a single loader.
            _transactionListAdapter.AddLoader();
            ViewModel.NextTransactionsAsyncCommand.ExecuteAsync().FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        private void BackButtonOnClick(object sender, EventArgs e)
        {
            Finish();
        }

        protected override void Cleanup()
        {
            base.Cleanup();

            // The listener is detached from the recycler before disposal, while the recycler
            // reference is still set.
            _transactionListAdapter?.Dispose();
            _transactionListAdapter = null;

            if (_scrollListener != null)
            {
                _transactionListRecyclerView?.RemoveOnScrollListener(_scrollListener);
                _scrollListener.Dispose();
                _scrollListener = null;
            }

            _backButton = null;
            _transactionListRecyclerView = null;
            _transactionListTitleTextView = null;
        }
    }
}
