/*
 * Shows the cards list screen: a toolbar with a title and an add button, and a pull-to-refresh
 * RecyclerView backed by CardsListAdapter. The loader and error views are the ones named by the
 * layout ids given to the base class. Each resume starts the view model's card update without
 * awaiting it, and the list is pushed to the adapter whenever the view model's cell list changes
 * or it stops being busy. Busy state also turns the main activity's tab bar off and back on, and
 * the add button follows the view model's visibility flag.
 */
using Android.Content;
using Android.OS;
using Android.Views;
using DradaDor.Droid.Base;
using AndroidX.RecyclerView.Widget;
using Android.Util;
using Android.Widget;
using AndroidX.SwipeRefreshLayout.Widget;
using DradaDor.Localization;
using DradaDor.Droid.Controls;
using System;
using DradaDor.Core.Modules.CardsList;
using DradaDor.Droid.Core.MainPage;
using AndroidX.AppCompat.Widget;
using AndroidX.AppCompat.App;
using DradaDor.Base.Utilities;

namespace DradaDor.Droid.Core.CardsList
{
    public class CardsMainPageCoreFragment : ListFragmentWithRetryBase<CardsListViewModel>
    {
        protected override int LayoutId => Resource.Layout.fragment_cardslist;
        protected override int? LoaderAnimationId => Resource.Id.FragmentCardList_Loader;
        protected override int? ErrorViewId => Resource.Id.FragmentCardList_Error;

        private RecyclerView? _cardsListRecyclerView;
        private CardsListAdapter? _cardsListAdapter;
        private TextView? _cardsListTitleTextView;
        private AppCompatImageButton? _addButton;

        public CardsMainPageCoreFragment() : base()
        { }

        protected CardsMainPageCoreFragment(IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
            : base(handle, transfer)
        { }

        /// <summary>
        /// Reloads the cards every time the fragment returns to the foreground; failures go to the
        /// view model's error handler.
        /// </summary>
        public override void OnResume()
        {
            base.OnResume();
            TaskUtilities.FireAndForgetSafeAsync(ViewModel?.UpdateCardsAsyncCommand.ExecuteAsync(), ViewModel?.ErrorHandler);
        }

        /// <summary>
        /// The toolbar becomes the activity's support action bar, which needs the host activity to
        /// be an AppCompatActivity. The title and the add button are searched only inside the
        /// toolbar, so both stay null when the toolbar is missing.
        /// </summary>
        protected override void FindControls(View view)
        {
            base.FindControls(view);

            var toolbar = view.FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.FragmentCardList_Toolbar);
            if (toolbar != null)
            {
                ((AppCompatActivity)Activity!).SetSupportActionBar(toolbar);
                _cardsListTitleTextView = toolbar.FindViewById<TextView>(Resource.Id.FragmentCardList_Toolbar_Title);
                _addButton = toolbar.FindViewById<AppCompatImageButton>(Resource.Id.FragmentCardList_Toolbar_AddButton);
            }

            SwipeRefreshLayout = view.FindViewById<SwipeRefreshLayout>(Resource.Id.FragmentCardList_SwipeLayout);
            _cardsListRecyclerView = view.FindViewById<RecyclerView>(Resource.Id.FragmentCardList_RecyclerView);
        }

        /// <summary>
        /// The commands are read from the view model once, here, and the adapter keeps those
        /// references. A command the view model replaces later does not reach the list.
        /// </summary>
        protected override void SetupControls(View view)
        {
            base.SetupControls(view);

            if (_cardsListTitleTextView != null)
            {
                _cardsListTitleTextView.Text = Strings.Cards_Title;
            }

            if (_cardsListRecyclerView != null)
            {
                LinearLayoutManager layoutManager = new LinearLayoutManager(Context);

                _cardsListRecyclerView.SetLayoutManager(layoutManager);

                _cardsListAdapter = new CardsListAdapter(Context!, ViewModel?.SelectCardAsyncCommand, ViewModel?.SelectPendingRequestsAsyncCommand);
                _cardsListRecyclerView.SetAdapter(_cardsListAdapter);

                var offsetDecorator = new OffsetDecorator(Context!, Resource.Dimension.Card_Main_Page_Padding_Horizontal, Resource.Dimension.Card_Main_Page_Padding_Vertical);
                _cardsListRecyclerView.AddItemDecoration(offsetDecorator);
            }

            SetAddCardButtonVisibility();
        }

        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);

            switch (propertyName)
            {
                case nameof(ViewModel.CellViewModels):
                    SetCards();
                    break;

                // The tab bar is disabled while the view model is busy, so the user cannot switch
                // tabs in the middle of a load.
                case nameof(ViewModel.IsBusy):
                    if (Activity is MainActivity mainActivity)
                    {
                        mainActivity.EnableTabBar(!ViewModel.IsBusy);
                    }
                    break;

                case nameof(ViewModel.IsAddCardButtonVisible):
                    SetAddCardButtonVisibility();
                    break;
            }
        }

        /// <summary>
        /// The button is Gone, taking no space, when there is no view model or its flag is false.
        /// </summary>
        private void SetAddCardButtonVisibility()
        {
            if (_addButton != null)
            {
                _addButton.Visibility = ViewModel != null && ViewModel.IsAddCardButtonVisible
                    ? ViewStates.Visible : ViewStates.Gone;
            }
        }

        /// <summary>
        /// When busy ends, the list and the error view are refreshed together. After a
        /// CellViewModels change this can push the same list a second time; the adapter simply
        /// copies it again and redraws.
        /// </summary>
        protected override void OnViewModelIsBusyChanged(bool busy)
        {
            base.OnViewModelIsBusyChanged(busy);

            if (!busy)
            {
                SetCards();
                SetErrorView();
            }
        }

        /// <summary>
        /// A null list is skipped, so the adapter keeps what it last showed instead of being
        /// emptied.
        /// </summary>
        private void SetCards()
        {
            if (ViewModel?.CellViewModels == null)
            {
                return;
            }

            _cardsListAdapter?.SetCards(ViewModel.CellViewModels);
        }

        /// <summary>
        /// Disposing the adapter clears its context, list and commands.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();

            _cardsListAdapter?.Dispose();
            _cardsListAdapter = null!;
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_addButton != null)
            {
                _addButton.Click += AddButtonOnClick;
            }
        }

        /// <summary>
        /// Detaches the add-button handler before the base teardown, the reverse of the subscribe
        /// order.
        /// </summary>
        protected override void UnsubscribeFromViewEvents()
        {
            if (_addButton != null)
            {
                _addButton.Click -= AddButtonOnClick;
            }

            base.UnsubscribeFromViewEvents();
        }

        private void AddButtonOnClick(object? sender, EventArgs e)
        {
            TaskUtilities.FireAndForgetSafeAsync(ViewModel?.AddCardButtonAsyncCommand.ExecuteAsync(), 
                (ViewModel as DradaDor.Base.ViewModels.ViewModelBase)?.ErrorHandler);
        }
    }
}
