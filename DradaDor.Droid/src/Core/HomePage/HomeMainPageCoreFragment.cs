/*
 * Shows the home tab's content fragments inside one container and keeps a stack of content keys
 * that mirrors what is on screen. NavigateInsideAsync adds or reuses a fragment for a key and
 * pushes the key. Root content swaps out the current top; nested content goes on the back stack
 * with slide animations. NavigateBackInsideAsync pops both stacks and falls back to the multi-card
 * root when none remain. The key stack survives recreation through OnSaveInstanceState and
 * OnCreate. View-model changes drive error handling: ServiceErrorKind adds or removes a tagged
 * error fragment, and an Error status retries loading while the container is empty.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using DradaDor.Core.Modules.Home;
using DradaDor.Base.Commands;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Droid.Base;
using DradaDor.Droid.Controls;
using DradaDor.Droid.Core.MainPage;
using DradaDor.Models.Enums;
using DradaDor.Base.Services.ErrorManagement.Exceptions;

namespace DradaDor.Droid.Core.HomePage
{
    public class HomeMainPageCoreFragment : FragmentBase<HomePageViewModel>, INavigationInsideHost
    {
        protected override int LayoutId => Resource.Layout.Fragment_HomePage_V3;

        /// <summary>
        /// Stack of presenter keys with the top content last. Keys are pushed without a duplicate
        /// check and saved under CurrentContentIdentifierKey.
        /// </summary>
        private readonly List<string> _currentContentIdentifier = new List<string>();
        private FrameLayout _frameLayout;
        private const string ErrorTag = "Error";
        private const string CurrentContentIdentifierKey = "CurrentContentIdentifier";
        private const string IsRecoveringFromSavedState = "IsRecoveringFromSavedState";

        protected override int? LoaderAnimationId => Resource.Id.lav_generic_loader;

        /// <summary>
        /// The same container id holds the child content and the error fragment, which is added
        /// through the activity's fragment manager rather than ChildFragmentManager.
        /// </summary>
        public int FragmentContainerIdentifier => Resource.Id.homeMainContent;

        #region Ctor

        public HomeMainPageCoreFragment()
        {
        }

        public HomeMainPageCoreFragment(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
        #endregion

        public IAsyncCommand GetReloadCommandFromViewModel() => ViewModel?.RetryLoadContentAsyncCommand;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Keys are pushed back in saved order, so the last saved key is on top again. A null
            // bundle on first creation leaves the stack empty.
            var savedIdentifiers = savedInstanceState?.GetStringArrayList(CurrentContentIdentifierKey);

            if (savedIdentifiers == null || savedIdentifiers.Count == 0)
                return;

            foreach (var savedIdentifier in savedIdentifiers)
                SetCurrentContentIdentifier(savedIdentifier);
        }

        protected override void FindControls(View view)
        {
            base.FindControls(view);

            _frameLayout = view.FindViewById<FrameLayout>(FragmentContainerIdentifier);
        }

        public override void OnResume()
        {
            base.OnResume();

            // Each resume retries loading if the view model is still in error and nothing is
            // shown.
            RetryLoadContent();
        }

        private void RetryLoadContent()
        {
            if (ViewModel?.ViewModelStatus == LifeCycleViewStatusTypes.Error)
            {
                // When _frameLayout is null (before FindControls or after Cleanup), the comparison
                // is false and no retry starts.
                if (_frameLayout?.ChildCount == 0)
                {
                    TaskUtilities.FireAndForgetSafeAsync(ViewModel.RetryLoadContentAsyncCommand.ExecuteAsync(),
                        ViewModel.ErrorHandler);
                }
            }
        }

        public override void OnHiddenChanged(bool hidden)
        {
            base.OnHiddenChanged(hidden);

            // The hidden state is forwarded only to the last fragment in the child manager's list.
            if (ChildFragmentManager.Fragments.Count == 0)
                return;

            ChildFragmentManager.Fragments[ChildFragmentManager.Fragments.Count - 1]?.OnHiddenChanged(hidden);
        }

        protected override void OnViewModelIsBusyChanged(bool busy)
        {
            base.OnViewModelIsBusyChanged(busy);

            // The tab bar is disabled while the view model is busy and re-enabled when it is not.
            // This applies only when hosted in MainActivity.
            if (Activity is MainActivity mainActivity)
                mainActivity.EnableTabBar(!busy);
        }

        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);

            // An error kind change rebuilds or removes the error page, and a status change may
            // start a retry.
            switch (propertyName)
            {
                case nameof(HomePageViewModel.ServiceErrorKind):
                    SetErrorContent();
                    break;

                case nameof(HomePageViewModel.ViewModelStatus):
                    RetryLoadContent();
                    break;
            }
        }

        #region Private Methods

        private void SetErrorContent()
        {
            if (ViewModel == null)
                return;

            // No-network errors and a cleared error (a retry starting or succeeding) remove the
            // error page rather than show it.
            if (ViewModel.ServiceErrorKind == ServiceErrorKind.NoNetwork || ViewModel.ServiceErrorKind == ServiceErrorKind.None)
            {
                RemoveErrorFragment();
                return;
            }

            LoadErrorFragment();
        }

        private void RemoveErrorFragment()
        {
            // The transaction is committed only when a tagged error fragment exists.
            // CommitAllowingStateLoss lets this run even after the activity has saved its state.
            using (var transaction = Activity.SupportFragmentManager.BeginTransaction())
            {
                var fragment = Activity.SupportFragmentManager.FindFragmentByTag(ErrorTag);
                if (fragment != null)
                {
                    transaction.Remove(fragment);
                    transaction.CommitAllowingStateLoss();
                }
            }
        }

        private void LoadErrorFragment()
        {
            // An existing error fragment is reused, so repeated errors update one page instead of
            // stacking copies. Initialize runs on every call, so its kind and retry action follow
            // the current ServiceErrorKind.
            var fragment = Activity.SupportFragmentManager.FindFragmentByTag(ErrorTag);

            using (var transaction = Activity.SupportFragmentManager.BeginTransaction())
            {
                if (fragment == null)
                {
                    fragment = new ServiceErrorFragment();
                }

                if (!fragment.IsAdded)
                {
                    transaction.Add(FragmentContainerIdentifier, fragment, ErrorTag);
                }

                InitializeErrorFragment(fragment);

                transaction.CommitAllowingStateLoss();
            }
        }

        private void InitializeErrorFragment(AndroidX.Fragment.App.Fragment fragment)
        {
            if (ViewModel == null)
                return;

            // TokenExpired gets its own kind and a retry that redirects to SCA authentication. All
            // other kinds retry through RetryAsyncCommand. The error kind is passed as its int
            // value.
            if (ViewModel.ServiceErrorKind != ServiceErrorKind.TokenExpired)
                ((ServiceErrorFragment)fragment).Initialize(ErrorKind.Standard, (int)ViewModel.ServiceErrorKind, ErrorRetryAction);
            else
                ((ServiceErrorFragment)fragment).Initialize(ErrorKind.TokenExpired, (int)ViewModel.ServiceErrorKind, ErrorRetryActionWithHighTokenExpired);
        }

        private void ErrorRetryActionWithHighTokenExpired()
        {
            if (ViewModel == null)
                return;

            TaskUtilities.FireAndForgetSafeAsync(ViewModel.RedirectToScaAuthenticationAsync(),
                ViewModel.ErrorHandler);
        }

        private void ErrorRetryAction()
        {
            if (ViewModel == null)
                return;

            TaskUtilities.FireAndForgetSafeAsync(ViewModel?.RetryAsyncCommand?.ExecuteAsync(),
                ViewModel?.ErrorHandler);
        }

        /// <summary>
        /// The loader follows busy events raised by content fragments, not the view model's own
        /// busy state.
        /// </summary>
        private void OnContentBusyChanged(object sender, bool busy)
        {
            if (busy)
            {
                ShowLoader();
                return;
            }

            HideLoader();
        }

        public void SubscribeToContent(AndroidX.Fragment.App.Fragment content)
        {
            // Unsubscribing first keeps a second subscription of the same fragment from attaching
            // the handler twice.
            UnsubscribeFromContent(content);

            if (content is IBusyFragment browserFragment)
                browserFragment.OnIsBusyChanged += OnContentBusyChanged;
        }

        public void UnsubscribeFromContent(AndroidX.Fragment.App.Fragment content)
        {
            if (content is IBusyFragment busyFragment)
                busyFragment.OnIsBusyChanged -= OnContentBusyChanged;
        }
        #endregion

        public async Task NavigateInsideAsync(string presenterKey, bool isRootContent, object parameter)
        {
            using var transaction = ChildFragmentManager.BeginTransaction();

            try
            {
                // A different root key pops the top key and removes its fragment in the same
                // transaction. Example: stack [HomeMultiCards] with root "Core.HomeOneCard" pops
                // HomeMultiCards, removes its fragment, then adds a new SingleCardContentFragment
                // and pushes its key. Navigating to the key already on top removes nothing.
                var topContentPresenterKey = GetCurrentContentIdentifier();
                if (!string.IsNullOrWhiteSpace(topContentPresenterKey) && !topContentPresenterKey.Equals(presenterKey) && isRootContent)
                {
                    RemoveCurrentContentIdentifier();
                    var topFragment = ChildFragmentManager.FindFragmentByTag(topContentPresenterKey);
                    if (topFragment != null)
                    {
                        UnsubscribeFromContent(topFragment);
                        transaction.Remove(topFragment);
                    }

                }

                // A fragment already registered under the key is reused; otherwise one is created.
                // An unknown key returns before anything is committed.
                var content = ChildFragmentManager.FindFragmentByTag(presenterKey) ?? GetFragmentFromTag(presenterKey);
                if (content == null)
                    return;

                // The parameter is written before the commit, including to already-added
                // fragments, so reused content receives the new parameter.
                await ((FragmentBase)content).WriteFragmentParameterAsync(parameter);

                if (!isRootContent)
                {
                    // Only nested content slides in and out.
                    transaction.SetCustomAnimations(Resource.Animation.slide_in_right, Resource.Animation.slide_out_left,
                        Resource.Animation.slide_out_rigth, Resource.Animation.slide_in_left);
                }

                // Already-added content is neither re-added nor pushed, so the key stack is not
                // duplicated. Root content is added without a back-stack entry. Nested content
                // replaces the container and is recorded, for example turning [HomeMultiCards]
                // into [HomeMultiCards, HomeCardDetail].
                if (!content.IsAdded)
                {
                    if (isRootContent)
                    {
                        transaction.Add(FragmentContainerIdentifier, content, presenterKey);
                    }
                    else
                    {
                        transaction.Replace(FragmentContainerIdentifier, content, presenterKey)
                            .AddToBackStack(presenterKey);
                    }

                    SubscribeToContent(content);

                    SetCurrentContentIdentifier(presenterKey);
                }

                transaction.CommitAllowingStateLoss();

                // Runs the commit immediately, so the fragment manager matches the key stack when
                // the method returns.
                ChildFragmentManager.ExecutePendingTransactions();
            }
            catch (Exception exception)
            {
                // Navigation failures go to the view model's NavigationErrorAsyncCommand. If that
                // command is null, they are dropped.
                var navigationErrorCommand = ViewModel?.NavigationErrorAsyncCommand;
                if (navigationErrorCommand != null)
                    TaskUtilities.FireAndForgetSafeAsync(navigationErrorCommand.ExecuteAsync(exception), null);
            }
        }

        public Task NavigateBackInsideAsync()
        {

            // Example: stack [HomeMultiCards, HomeCardDetail] pops the back stack and leaves
            // [HomeMultiCards] on top, returning a completed task. A stack that is empty, before
            // or after the pop, navigates to HomeMultiCards as root.
            var contentTag = GetCurrentContentIdentifier();
            if (contentTag != null)
            {
                var fragment = ChildFragmentManager.FindFragmentByTag(contentTag);
                // FindFragmentByTag may return null, and UnsubscribeFromContent ignores null
                // through its type pattern.
                UnsubscribeFromContent(fragment);
                ChildFragmentManager.PopBackStack();
                RemoveCurrentContentIdentifier();

                contentTag = GetCurrentContentIdentifier();

                if (contentTag == null)
                    return NavigateInsideAsync("Core.HomeMultiCards", true, null);
            }
            else
                return NavigateInsideAsync("Core.HomeMultiCards", true, null);

            return Task.CompletedTask;
        }

        private FragmentBase GetFragmentFromTag(string presenterKey)
        {
            // HomeOneCard and HomeCardDetail both map to SingleCardContentFragment. Any other key
            // yields null.
            FragmentBase fragment = presenterKey switch
            {
                "Core.HomeNoCard" => new NoCardContentFragment(),
                "Core.HomeMultiCards" => new MultipleCardsContentFragment(),
                "Core.HomeOneCard" => new SingleCardContentFragment(),
                "Core.HomeCardDetail" => new SingleCardContentFragment(),
                _ => default
            };

            return fragment;
        }

        public override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);
            outState?.PutBoolean(IsRecoveringFromSavedState, true);
            // The saved list is read back in OnCreate.
            outState?.PutStringArrayList(CurrentContentIdentifierKey, _currentContentIdentifier);
        }

        public override void Cleanup()
        {
            base.Cleanup();

            // With the reference cleared, RetryLoadContent no longer starts a retry.
            _frameLayout = null;
        }

        public string GetCurrentContentIdentifier()
        {
            // `^1` is the last element, the top key. An empty stack gives null.
            return _currentContentIdentifier.Count > 0 ? _currentContentIdentifier[^1] : null;
        }

        public void SetCurrentContentIdentifier(string contentIdentifier)
        {
            _currentContentIdentifier.Add(contentIdentifier);
        }

        /// <summary>
        /// Pops the top key; an empty stack is left unchanged.
        /// </summary>
        public void RemoveCurrentContentIdentifier()
        {
            var fragmentCount = _currentContentIdentifier.Count;
            if (fragmentCount == 0) return;

            _currentContentIdentifier.RemoveAt(fragmentCount - 1);
        }
    }
}
