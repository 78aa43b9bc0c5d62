/*
 * Hosts the main screen: a bottom navigation bar whose items are built from the view model's tab
 * list, with one fragment per tab loaded by tag. Tab selection flows both ways. A tap on the bar
 * goes through OnBottomNavigationBarSelected to the view model's tab-selected command. A change of
 * MainPageTab, reported through OnViewModelPropertyChanged, loads the matching fragment and moves
 * the bar's selection. While the view model is busy, most bar items are disabled. A
 * pending-transaction bottom sheet is shown or dismissed according to a view model flag that an
 * Idemia notification sets. The loaded tab's menu id is saved in instance state and reselected on
 * restore.
 */
using System;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.Core.Content;
using AndroidX.Core.Widget;
using AndroidX.Fragment.App;
using Google.Android.Material.BottomNavigation;
using Google.Android.Material.BottomSheet;
using Google.Android.Material.Internal;
using DradaDor.Base.Commands;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.Discover;
using DradaDor.Core.Modules.Home;
using DradaDor.Core.Modules.MainPage;
using DradaDor.Core.Services.StrongCustomerAuthentication.Idemia;
using DradaDor.Droid.Base;
using DradaDor.Droid.Core.AccountMenu;
using DradaDor.Droid.Core.BalanceDetails;
using DradaDor.Droid.Core.CardDetail;
using DradaDor.Droid.Core.CardSettings;
using DradaDor.Droid.Core.CardsList;
using DradaDor.Droid.Core.Discover;
using DradaDor.Droid.Core.Discover.AffiliatesFiltersList;
using DradaDor.Droid.Core.Discover.AffiliatesSearch;
using DradaDor.Droid.Core.HomePage;
using DradaDor.Droid.Core.MorePage;
using DradaDor.Droid.Core.Notifications.NotificationList;
using DradaDor.Droid.Core.Parameters;
using DradaDor.Droid.Core.Payment;
using DradaDor.Droid.Core.SCA;
using DradaDor.Droid.Core.TransactionList;
using DradaDor.Droid.Helpers;
using DradaDor.Localization;
using DradaDor.Models.Enums;
using Object = Java.Lang.Object;
using Result = Android.App.Result;

namespace DradaDor.Droid.Core.MainPage
{
    /// <summary>
    /// The activity is locked to portrait orientation.
    /// </summary>
    [Android.App.Activity(ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class MainActivity : ActivityWithBottomNavigationBarBase<DradaDor.Core.Modules.MainPage.MainPageViewModel>
    {
        /// <summary>
        /// Fragment tags are the keys GetFragmentTagForMenuId returns and GetFragmentFromTag turns
        /// into new fragments. The Maps tag belongs to the Discover fragment and is also used to
        /// find that fragment in OnActivityResult.
        /// </summary>
        private const string HomeFragmentTag = "Home";
        private const string CardFragmentTag = "Cards";
        private const string MapFragmentTag = "Maps";
        private const string MoreFragmentTag = "More";
        private const string DealsFragmentTag = "Deals";
        private const string NewsFragmentTag = "News";
        private const string OutletsFragmentTag = "Outlets";
        private const string VeltalixBenefitsFragmentTag = "VeltalixBenefits";
        private const string AccountMenuFragmentTag = "AccountMenu";
        /// <summary>
        /// Bundle key under which OnSaveInstanceState stores the menu id of the loaded tab and
        /// OnRestoreInstanceState reads it back.
        /// </summary>
        private const string TabIdTag = "TabIdParameter";

        /// <summary>
        /// Together with _mainPageTab, this records the tab SelectAndDisplayTab last loaded, so
        /// repeated calls for the same tab skip reloading it.
        /// </summary>
        private bool _isInitialized;
        private MainPageTab _mainPageTab;
        /// <summary>
        /// These bar item views are looked up in SetupTabs once the menu exists and are toggled by
        /// EnableTabBar. Any of them stays null when the view model's tab list has no such tab, and
        /// Cleanup sets all of them back to null.
        /// </summary>
        private BottomNavigationItemView? _discoverMenuItem;
        private BottomNavigationItemView? _moreMenuItem;
        private BottomNavigationItemView? _dealsMenuItem;
        private BottomNavigationItemView? _newsMenuItem;
        private BottomNavigationItemView? _outletsMenuItem;
        private BottomNavigationItemView? _veltalixBenefitsMenuItem;

        /// <summary>
        /// The pending-transaction sheet and its two views are created once in FindControls, filled
        /// with text in SetupControls, and disposed in Cleanup.
        /// </summary>
        private BottomSheetDialog? _bottomSheetDialog;
        private TextView? _bottomSheetDialogInformationTextView;
        private AppCompatButton? _bottomSheetDialogButton;

        /// <summary>
        /// Routes back presses to the view model's navigate-back command. It is created in
        /// SetupControls, so SubscribeToBackPress does nothing before that has run.
        /// </summary>
        private CustomBackPressedCallback? _customBackPressedCallback;
        
        protected override int LayoutId => Resource.Layout.activity_main;

        /// <summary>
        /// This is the Cards item. It is the fallback in GetMenuIdFromMainPageTab and in
        /// OnRestoreInstanceState when no id was saved.
        /// </summary>
        protected override int DefaultMenuId => Resource.Id.navigation_item_card;

        protected override int ContentFrameId => Resource.Id.main_container;

        public MainActivity()
        {
        }

        /// <summary>
        /// This is the constructor the Xamarin runtime uses when it wraps an existing Java
        /// instance, handing over ownership of the JNI handle.
        /// </summary>
        public MainActivity(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        /// <summary>
        /// Child view models are resolved from the container only when they are still null, so ones
        /// already assigned to the view model are kept.
        /// </summary>
        protected override void InitializeViewModel()
        {
            base.InitializeViewModel();

            if (ViewModel is { } viewModel)
            {
                if (viewModel.DiscoverViewModel is null)
                {
                    viewModel.DiscoverViewModel = Container.Resolve<DiscoverViewModel>();
                }

                if (viewModel.HomePageViewModel is null)
                {
                    viewModel.HomePageViewModel = Container.Resolve<HomePageViewModel>();
                }
            }
        }
        
        /// <summary>
        /// Only sets the flag. OnViewModelPropertyChanged reacts to that property by showing the
        /// pending-transaction sheet.
        /// </summary>
        protected override void IdemiaNotificationHandlerOnNotificationReceived(object sender, IdemiaNotificationEventArg e)
        {
            if (ViewModel is { } viewModel)
            {
                viewModel.ShouldDisplayPendingTransaction = true;
            }
        }

        /// <summary>
        /// The sheet's text view and button are looked up inside the dialog's own content view, not
        /// the activity layout. Either may come back null, and every later use checks for that.
        /// </summary>
        protected override void FindControls()
        {
            base.FindControls();

            BottomNavigation = FindViewById<BottomNavigationView>(Resource.Id.navigation);

            _bottomSheetDialog = new BottomSheetDialog(this);
            _bottomSheetDialog.SetContentView(Resource.Layout.pending_transaction);
            _bottomSheetDialogInformationTextView = _bottomSheetDialog.FindViewById<TextView>(Resource.Id.bottom_sheet_pending_transaction_content);
            _bottomSheetDialogButton = _bottomSheetDialog.FindViewById<AppCompatButton>(Resource.Id.bottom_sheet_pending_transaction_accept_button);
        }

        /// <summary>
        /// Texts come from the localized Strings resource. The back callback is built even when
        /// ViewModel is null, in which case both its command and its error handler are null.
        /// </summary>
        protected override void SetupControls()
        {
            base.SetupControls();

            if (_bottomSheetDialogInformationTextView is not null)
            {
                _bottomSheetDialogInformationTextView.Text = Strings.PendingTransaction_Information_Text;
            }

            if (_bottomSheetDialogButton is not null)
            {
                _bottomSheetDialogButton.Text = Strings.PendingTransaction_Button_Text;
            }

            _customBackPressedCallback = new CustomBackPressedCallback(ViewModel?.NavigateBackAsyncCommand, ViewModel?.ErrorHandler);
        }
        
        /// <summary>
        /// One colour state list drives both icon tint and label colour, so both follow the item's
        /// selected state. Label centring below depends on child index 1 being a BaselineLayout
        /// with at least two children: the small label at index 0 and the large one at index 1.
        /// </summary>
        private void SetupBottomNavigationItemView(BottomNavigationItemView? menuItem)
        {
            if (menuItem == null)
                return;

            var colorStateList = ContextCompat.GetColorStateList(this, Resource.Color.bottom_menu_item_view_selector);
            menuItem.SetIconTintList(colorStateList);
            menuItem.SetTextColor(colorStateList);

            // If no text is set we don't need to continue changing the style.
            // On Android the view item is already centered.
            var baselineLayout = menuItem.GetChildAt(1) as BaselineLayout;
            if (baselineLayout == null || baselineLayout.ChildCount < 2)
                return;

            var smallTextView = baselineLayout.GetChildAt(0) as TextView;
            var largeTextView = baselineLayout.GetChildAt(1) as TextView;

            // Left and right padding are zeroed while top and bottom are kept, so the centred
            // large label is not pushed sideways.
            if (largeTextView != null)
            {
                largeTextView.Gravity = GravityFlags.CenterHorizontal;
                largeTextView.SetPadding(0, largeTextView.PaddingTop, 0, largeTextView.PaddingBottom);
                TextViewCompat.SetTextAppearance(largeTextView, Resource.Style.title);
            }

            if (smallTextView == null)
                return;

            smallTextView.Gravity = GravityFlags.CenterHorizontal;
            TextViewCompat.SetTextAppearance(smallTextView, Resource.Style.title);
        }
        
        /// <summary>
        /// The bar is disabled while the view model works. Once it is idle again, the current tab
        /// is displayed, which loads a fragment if the tab changed meanwhile.
        /// </summary>
        protected override void OnViewModelIsBusyChanged(bool busy)
        {
            base.OnViewModelIsBusyChanged(busy);

            EnableTabBar(!busy);

            if (!busy)
            {
                SelectAndDisplayTab();
            }
        }
        
        /// <summary>
        /// Only the six stored items are toggled, so the Home, Cards and Account items, which
        /// SetupTabs does not keep, stay enabled. Afterwards the bar's selection is realigned with
        /// ViewModel.MainPageTab.
        /// </summary>
        public void EnableTabBar(bool isTabEnabled)
        {
            if (_discoverMenuItem != null)
            {
                _discoverMenuItem.Enabled = isTabEnabled;
            }
            
            if (_moreMenuItem != null)
            {
                _moreMenuItem.Enabled = isTabEnabled;
            }
            
            if (_dealsMenuItem != null)
            {
                _dealsMenuItem.Enabled = isTabEnabled;
            }
            
            if (_newsMenuItem != null)
            {
                _newsMenuItem.Enabled = isTabEnabled;
            }
            
            if (_outletsMenuItem != null)
            {
                _outletsMenuItem.Enabled = isTabEnabled;
            }
            
            if (_veltalixBenefitsMenuItem != null)
            {
                _veltalixBenefitsMenuItem.Enabled = isTabEnabled;
            }
            
            if (ViewModel is not null && BottomNavigation is not null)
            {
                var menuIdFromMainPageTab = GetMenuIdFromMainPageTab(ViewModel.MainPageTab);
                
                // Assigning only on a difference avoids reselecting an item that is already
                // selected.
                if (BottomNavigation.SelectedItemId != menuIdFromMainPageTab)
                    BottomNavigation.SelectedItemId = menuIdFromMainPageTab;
            }
        }
        
        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);

            switch (propertyName)
            {
                case nameof(MainPageViewModel.MainPageTab):
                    // A change coming from the view model loads the fragment with shouldPopBack
                    // set to true. Bar taps and busy changes pass false.
                    SelectAndDisplayTab(true);
                    break;
                
                case nameof(MainPageViewModel.Tabs):
                    // SetupTabs only builds the menu while it is still empty, so a later Tabs
                    // change leaves an existing bar as it is.
                    SetupTabs();
                    break;
                
                case nameof(MainPageViewModel.ShouldDisplayPendingTransaction):
                    ShouldDisplayPendingTransactionChanged();
                    break;
            }
        }

        private void ShouldDisplayPendingTransactionChanged()
        {
            // The change may be raised off the UI thread, so showing or dismissing the dialog is
            // posted to the UI thread.
            RunOnUiThread(() =>
            {
                if (ViewModel?.ShouldDisplayPendingTransaction == true)
                {
                    _bottomSheetDialog?.Show();
                }
                else
                {
                    _bottomSheetDialog?.Dismiss();
                }
            });
        }
        
        /// <summary>
        /// Tabs are built before a tab is selected, because selection and enabling rely on the menu
        /// items that SetupTabs adds.
        /// </summary>
        protected override void UpdateBindings()
        {
            base.UpdateBindings();

            SetupTabs();
            SelectAndDisplayTab();
        }
        
        /// <summary>
        /// These subscriptions are paired with UnsubscribeFromViewEvents, which removes the same
        /// handler and the back callback.
        /// </summary>
        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();
            
            if (_bottomSheetDialogButton is not null)
            {
                _bottomSheetDialogButton.Click += BottomSheetDialogOnNavigationButtonClicked;
            }

            SubscribeToBackPress();
        }
        
        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (_bottomSheetDialogButton is not null)
            {
                _bottomSheetDialogButton.Click -= BottomSheetDialogOnNavigationButtonClicked;
            }

            UnsubscribeFromBackPress();
        }
        
        /// <summary>
        /// OnBackPressedCallback.Remove detaches the callback from every dispatcher it was added
        /// to.
        /// </summary>
        private void UnsubscribeFromBackPress()
        {
            _customBackPressedCallback?.Remove();
        }
        
        /// <summary>
        /// The callback is removed before it is added, so repeated calls never register it twice.
        /// </summary>
        private void SubscribeToBackPress()
        {
            if (OnBackPressedDispatcher is not null && _customBackPressedCallback is not null)
            {
                UnsubscribeFromBackPress();
                OnBackPressedDispatcher.AddCallback(_customBackPressedCallback);
            }
        }

        /// <summary>
        /// Runs the continue command fire-and-forget, with failures passed to the view model's
        /// error handler. Nothing happens if the command is missing or is not an IAsyncCommand.
        /// </summary>
        private void BottomSheetDialogOnNavigationButtonClicked(object? sender, EventArgs e)
        {
            if (ViewModel?.BottomSheetModalContinueAsyncCommand is not IAsyncCommand bottomSheetModalContinue)
                return;

            TaskUtilities.FireAndForgetSafeAsync(bottomSheetModalContinue.ExecuteAsync(), ViewModel?.ErrorHandler);
        }
        
        private void SetupTabs()
        {
            // The menu is built at most once, and only when the bar exists, tabs are present and
            // the menu is empty. If Menu is null, Size() yields null, and null != 0 is true, so
            // the method returns.
            if (BottomNavigation is null || ViewModel?.Tabs == null || ViewModel.Tabs.Count == 0 || BottomNavigation.Menu?.Size() != 0)
            {
                return;
            }

            var menu = BottomNavigation.Menu;
            for (var i = 0; i < ViewModel.Tabs.Count; i++)
            {
                var tabTitle = TabHelper.GetTabTitle(ViewModel.Tabs[i]);
                var iconId = TabHelper.GetTabIcon(ViewModel.Tabs[i]);
                var menuItemId = TabHelper.GetTabId(ViewModel.Tabs[i]);
                // Items share group 0, and their order is the list index. For tabs [Home, Cards,
                // More], the orders are 0, 1 and 2, so the bar shows them in list order.
                menu.Add(0, menuItemId, i, tabTitle)
                    ?.SetIcon(iconId);
            }

            // Item views exist only after the menu items above were added. Ids absent from the tab
            // list return null and are skipped by SetupBottomNavigationItemView.
            var cardMenuItem = BottomNavigation.FindViewById<BottomNavigationItemView>(Resource.Id.navigation_item_home);
            var cardsMenuItem = BottomNavigation.FindViewById<BottomNavigationItemView>(Resource.Id.navigation_item_card);
            
            _discoverMenuItem = BottomNavigation.FindViewById<BottomNavigationItemView>(Resource.Id.navigation_item_discover);
            _moreMenuItem = BottomNavigation.FindViewById<BottomNavigationItemView>(Resource.Id.navigation_item_more);
            _dealsMenuItem = BottomNavigation.FindViewById<BottomNavigationItemView>(Resource.Id.navigation_item_deals);
            _newsMenuItem = BottomNavigation.FindViewById<BottomNavigationItemView>(Resource.Id.navigation_item_news);
            _outletsMenuItem = BottomNavigation.FindViewById<BottomNavigationItemView>(Resource.Id.navigation_item_outlets);
            _veltalixBenefitsMenuItem = BottomNavigation.FindViewById<BottomNavigationItemView>(Resource.Id.navigation_item_veltalix_benefits);
            var accountMenuItem = BottomNavigation.FindViewById<BottomNavigationItemView>(Resource.Id.navigation_item_account);
            
            // The bar starts disabled and is enabled again when OnViewModelIsBusyChanged sees busy
            // turn false.
            EnableTabBar(false);

            SetupBottomNavigationItemView(cardMenuItem);
            SetupBottomNavigationItemView(cardsMenuItem);
            SetupBottomNavigationItemView(_discoverMenuItem);
            SetupBottomNavigationItemView(_moreMenuItem);
            SetupBottomNavigationItemView(_dealsMenuItem);
            SetupBottomNavigationItemView(_newsMenuItem);
            SetupBottomNavigationItemView(_outletsMenuItem);
            SetupBottomNavigationItemView(_veltalixBenefitsMenuItem);
            SetupBottomNavigationItemView(accountMenuItem);
        }

        private void SelectAndDisplayTab(bool shouldPopBack = false)
        {
            // Back presses on the country's default tab (Home, or the cards for a bar without Home)
            // fall through to the default system handling; on any other tab
            // the custom callback takes them so that back goes through the view model's
            // navigate-back command.
            if (ViewModel?.MainPageTab == ViewModel?.DefaultMainPageTab)
            {
                UnsubscribeFromBackPress();
            }
            else
            {
                SubscribeToBackPress();
            }
            
            // Skips reloading when the requested tab is already loaded. Home is the exception and
            // reloads every time. Example: loaded Cards, requested Cards, so return. Loaded Home,
            // requested Home, so the fragment is loaded again.
            if (ViewModel == null || (_isInitialized
                                      && _mainPageTab == ViewModel?.MainPageTab
                                      && _mainPageTab != MainPageTab.Home))
            {
                return;
            }
            
            _isInitialized = true;
            _mainPageTab = ViewModel.MainPageTab;
            var menuId = GetMenuIdFromMainPageTab(ViewModel.MainPageTab);
            // The menu id is turned into a fragment tag, which LoadFragment receives along with
            // shouldPopBack.
            var unselectedTag = GetFragmentTagForMenuId(menuId);

            LoadFragment(unselectedTag, shouldPopBack);

            // The bar's selection is updated after the fragment load so that it matches the tab
            // just shown.
            if (BottomNavigation?.SelectedItemId != menuId)
            {
                BottomNavigation.SelectedItemId = menuId;
            }
        }

        protected override void OnBottomNavigationBarSelected(int menuId)
        {
            // Menu ids not listed here map to Cards.
            var mainPageTab = menuId switch
            {
                Resource.Id.navigation_item_home => MainPageTab.Home,
                Resource.Id.navigation_item_card => MainPageTab.Cards,
                Resource.Id.navigation_item_discover => MainPageTab.Discover,
                Resource.Id.navigation_item_more => MainPageTab.More,
                Resource.Id.navigation_item_deals => MainPageTab.Deals,
                Resource.Id.navigation_item_news => MainPageTab.News,
                Resource.Id.navigation_item_outlets => MainPageTab.Outlets,
                Resource.Id.navigation_item_veltalix_benefits => MainPageTab.VeltalixBenefits,
                Resource.Id.navigation_item_account => MainPageTab.Account,
                _ => MainPageTab.Cards
            };

            // Any tab selection makes a hidden bar visible again.
            if (BottomNavigation is not null && BottomNavigation.Visibility != ViewStates.Visible)
            {
                BottomNavigation.Visibility = ViewStates.Visible;
            }

            // Selecting the tab that is already current does nothing, except for Home. Example: on
            // Cards, tapping Account runs TabSelectedAsyncCommand with Account, while tapping
            // Cards returns here.
            if (ViewModel == null || mainPageTab == ViewModel.MainPageTab && mainPageTab != MainPageTab.Home)
            {
                return;
            }

            if (ViewModel.TabSelectedAsyncCommand is IAsyncCommand<MainPageTab> tabSelectedAsyncCommand)
            {
                // The command's errors go to the view model's error handler rather than being
                // thrown here.
                TaskUtilities.FireAndForgetSafeAsync(tabSelectedAsyncCommand.ExecuteAsync(mainPageTab), ViewModel.ErrorHandler);
            }
        }

        /// <summary>
        /// This is the reverse of the mapping in OnBottomNavigationBarSelected. Unknown tabs fall
        /// back to DefaultMenuId, the Cards item.
        /// </summary>
        private int GetMenuIdFromMainPageTab(MainPageTab mainPageTab)
        {
            return mainPageTab switch
            {
                MainPageTab.Home => Resource.Id.navigation_item_home,
                MainPageTab.Cards => Resource.Id.navigation_item_card,
                MainPageTab.Discover => Resource.Id.navigation_item_discover,
                MainPageTab.More => Resource.Id.navigation_item_more,
                MainPageTab.Deals => Resource.Id.navigation_item_deals,
                MainPageTab.News => Resource.Id.navigation_item_news,
                MainPageTab.Outlets => Resource.Id.navigation_item_outlets,
                MainPageTab.VeltalixBenefits => Resource.Id.navigation_item_veltalix_benefits,
                MainPageTab.Account => Resource.Id.navigation_item_account,
                _ => DefaultMenuId
            };
        }

        /// <summary>
        /// Each call creates a new fragment instance. An unknown tag returns null.
        /// </summary>
        protected override FragmentBase? GetFragmentFromTag(string tag)
        {
            return tag switch
            {
                HomeFragmentTag => new HomeMainPageCoreFragment(),
                CardFragmentTag => new CardsMainPageCoreFragment(),
                MapFragmentTag => new DiscoverCoreFragment(),
                MoreFragmentTag => new MorePageCoreFragment(),
                DealsFragmentTag => new DealsMainPageCoreFragment(),
                NewsFragmentTag => new NewsMainPageCoreFragment(),
                OutletsFragmentTag => new OutletsMainPageCoreFragment(),
                VeltalixBenefitsFragmentTag => new VeltalixBenefitsMainPageCoreFragment(),
                AccountMenuFragmentTag => new AccountMenuFragment(),
                _ => null
            };
        }

        /// <summary>
        /// Menu ids not listed here return null, so no fragment tag is produced for them.
        /// </summary>
        protected override string? GetFragmentTagForMenuId(int menuId)
        {
            return menuId switch
            {
                Resource.Id.navigation_item_home => HomeFragmentTag,
                Resource.Id.navigation_item_card => CardFragmentTag,
                Resource.Id.navigation_item_discover => MapFragmentTag,
                Resource.Id.navigation_item_more => MoreFragmentTag,
                Resource.Id.navigation_item_deals => DealsFragmentTag,
                Resource.Id.navigation_item_news => NewsFragmentTag,
                Resource.Id.navigation_item_outlets => OutletsFragmentTag,
                Resource.Id.navigation_item_veltalix_benefits => VeltalixBenefitsFragmentTag,
                Resource.Id.navigation_item_account => AccountMenuFragmentTag,
                _ => null
            };
        }

        /// <summary>
        /// Chooses the intent parameter writer by target activity type. The first matching arm
        /// wins, and unlisted activities are left to the base implementation.
        /// </summary>
        protected override IParameterWriter? GetParameterWriterFor(System.Type activity, Intent intent)
        {
            return activity switch
            {
                _ when activity == typeof(GooglePaySplashScreenActivity) => new CardParameterWriter(intent),
                _ when activity == typeof(VeltalixPayActivity) 
                       || activity == typeof(VeltalixPayDefaultPaymentMethodActivity) => new CardDigitizeParameterWriter(intent),
                _ when activity == typeof(VeltalixPayDigitizationActivity) => new CardDigitizationParameterWriter(intent),
                _ when activity == typeof(VeltalixPayDigitizationStuckActivity) => new CardDigitizeParameterWriter(intent),
                _ when activity == typeof(VeltalixPayPaymentTransactionActivity) => new CardParameterBaseWriter(intent),
                _ when activity == typeof(VeltalixPayTermsAndConditionsActivity) => new CardDigitizationParameterWriter(intent),
                _ when activity == typeof(PaymentMandatoryLockingMethodActivity) => new CardDigitizeParameterWriter(intent),
                _ when activity == typeof(QrCodeReaderActivity) => new CardParameterBaseWriter(intent),
                _ when activity == typeof(RateAndFeedbackActivity) => new RateAndFeedbackParameterWriter(intent),
                _ when activity == typeof(CardDetailActivity) => new CardDetailParameterWriter(intent),
                _ when activity == typeof(AffiliatesFilterListActivity) => new ProductListParameterWriter(intent),
                _ when activity == typeof(CardSettingsActivity)
                       || activity == typeof(PendingActivationActivity) => new CardSettingsParameterWriter(intent),
                _ when activity == typeof(BiometricsRegistrationFingerprintActivity)
                       || activity == typeof(PinSetActivity) => new BiometricsParameterWriter(intent),
                _ when activity == typeof(TransactionListActivity)
                       || activity == typeof(BalanceDetailListActivity) => new CardParameterWriter(intent),
                _ when activity == typeof(PromotionalBannerDetailsActivity) => new PromotionalBannerDetailsParameterWriter(intent),
                _ when activity == typeof(BannerSectionListActivity) => new PromotionalBannerListParameterWriter(intent),
                _ when activity == typeof(NotificationDetailsActivity) => new NotificationDetailsParameterWriter(intent),
                _ => base.GetParameterWriterFor(activity, intent)
            };
        }

        protected override IParameterReader? GetParameterReaderFor(Intent intent)
        {
            // Every intent is read with a CardParameterReader, whatever it carries.
            return new CardParameterReader(intent);
        }

        protected override IParameterReader? GetParameterReaderFor(int requestCode, Intent intent)
        {
            // Only request code 0 has a result reader, the affiliates search reader. Any other
            // code returns null.
            return requestCode switch
            {
                0 => new AffiliatesSearchCoreResultReader(intent),
                _ => null
            };
        }

        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            
            // Cancelled or failed results stop after the base handling.
            if (resultCode != Result.Ok)
            {
                return;
            }
            
            // Inform the map fragment of a new result.
            var fragment = (DiscoverCoreFragment)SupportFragmentManager.FindFragmentByTag(MapFragmentTag)!;
            // The ?. skips forwarding when no fragment with the Maps tag has been added.
            fragment?.OnActivityResult(requestCode, (int)resultCode, data);
        }
        
        protected override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);

            // The saved id comes from the tab SelectAndDisplayTab last loaded, not from the bar's
            // current selection.
            var menuId = GetMenuIdFromMainPageTab(_mainPageTab);
            outState?.PutInt(TabIdTag, menuId);
        }

        protected override void OnRestoreInstanceState(Bundle? savedInstanceState)
        {
            base.OnRestoreInstanceState(savedInstanceState);

            if (savedInstanceState == null)
                return;

            // When the bundle lacks the key, the Cards item is used.
            var menuId = savedInstanceState.GetInt(TabIdTag, DefaultMenuId);
            var menuIdFromTab = GetMenuIdFromMainPageTab(_mainPageTab);

            // A differing id is treated as a bar tap. Example: the saved id is the More item while
            // _mainPageTab maps to Cards, so OnBottomNavigationBarSelected runs the tab-selected
            // command with More.
            if (menuId != menuIdFromTab)
            {
                OnBottomNavigationBarSelected(menuId);
            }
        }
        
        /// <summary>
        /// Clears the stored bar items, disposes the dialog and its views, and releases the back
        /// callback after calling its CleanUp.
        /// </summary>
        protected override void Cleanup()
        {
            base.Cleanup();
            
            _discoverMenuItem = null;
            _moreMenuItem = null;
            _dealsMenuItem = null;
            _newsMenuItem = null;
            _outletsMenuItem = null;
            _veltalixBenefitsMenuItem = null;
            
            _bottomSheetDialog?.Dispose();
            _bottomSheetDialog = null;
            
            _bottomSheetDialogButton?.Dispose();
            _bottomSheetDialogButton = null;
            
            _bottomSheetDialogInformationTextView?.Dispose();
            _bottomSheetDialogInformationTextView = null;

            if (_customBackPressedCallback != null)
            {
                _customBackPressedCallback.CleanUp();
                _customBackPressedCallback = null;
            }
        }
    }
}
