/*
 * Base for activities whose content frame holds one fragment per bottom navigation tab and shows
 * one tab at a time. OnCreate passes the intent's "tab" extra to the view model. Menu selections
 * are forwarded by item id to the abstract OnBottomNavigationBarSelected. LoadFragment hides the
 * current tab's fragment and shows, or first creates, the new one in a single transaction. It
 * records the visible tag in _currentFragmentTag, which is saved and restored with instance state
 * and cleaned up together with the activity.
 */
using Android.OS;
using AndroidX.Fragment.App;
using Google.Android.Material.BottomNavigation;
using Google.Android.Material.Navigation;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using System;

namespace DradaDor.Droid.Base
{
	public abstract class ActivityWithBottomNavigationBarBase<TViewModel> : ActivityBase<TViewModel>, IActivityWithBottomNavigationBarBase where TViewModel : ViewModelBase, ITabViewModelBase
	{
		const string CurrentFragmentInstanceString = "CurrentFragment";

		protected BottomNavigationView BottomNavigation;

		/// <summary>
		/// Tag of the fragment shown last; it is null before the first LoadFragment and after
		/// CleanupCurrentFragment, and then nothing gets hidden.
		/// </summary>
		string _currentFragmentTag;

		protected abstract int DefaultMenuId { get; }

		ITabViewModelBase IActivityWithBottomNavigationBarBase.ViewModel => ViewModel;

		protected abstract int ContentFrameId { get; }

		public ActivityWithBottomNavigationBarBase()
		{
		}

		public ActivityWithBottomNavigationBarBase(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
		{
		}

		protected override void OnCreate(Bundle savedInstanceState)
		{
			InitializeContainer();
			InitializeViewModel();

			// The tab is set on the view model before base.OnCreate runs, so it is already in
			// place for the base setup; a missing extra passes null.
			var tab = Intent?.GetStringExtra("tab");
			ViewModel.SetTab(tab);

			base.OnCreate(savedInstanceState);
			// The call is started without awaiting, and the view model's ErrorHandler is passed
			// along for its failures.
			TaskUtilities.FireAndForgetSafeAsync(ViewModel.SetParameterReaderAsync(ParameterReader), ViewModel.ErrorHandler);
		}

		protected void LoadFragment(string tag, bool shouldPopBack = false)
		{
			var fragment = SupportFragmentManager.FindFragmentByTag(tag);
			// Reselecting the visible tab while its child back stack is empty changes nothing, so
			// no transaction is begun.
			if (tag == _currentFragmentTag && fragment?.ChildFragmentManager.BackStackEntryCount == 0)
			{
				return;
			}

			using var transaction = SupportFragmentManager.BeginTransaction();
			if (!string.IsNullOrEmpty(_currentFragmentTag))
			{
				var current = SupportFragmentManager.FindFragmentByTag(_currentFragmentTag);
				// Hidden in the same transaction that later adds and shows the new tab, so one
				// commit applies both.
				current?.Let(t => transaction.Hide(t));
			}

			// A tag with no existing fragment gets one from GetFragmentFromTag; if that is null
			// the method returns before committing, so the hide above is dropped and
			// _currentFragmentTag keeps its value.
			if (fragment == null)
			{
				fragment = GetFragmentFromTag(tag);
				if (fragment == null)
				{
					return;
				}

				transaction.Add(ContentFrameId, fragment, tag);
			}
			else if (tag == _currentFragmentTag
				&& fragment.ChildFragmentManager.BackStackEntryCount > 0
				&& shouldPopBack)
			{
				// Reselecting the visible tab with shouldPopBack set pops one entry of its child
				// back stack, moving that tab one screen back.
				fragment.ChildFragmentManager.PopBackStack();
			}

			transaction.Show(fragment);
			// Commits even when the activity state has already been saved, where a plain Commit
			// would throw.
			transaction.CommitAllowingStateLoss();

			// For example, moving from "home" to "search" for the first time hides home, adds
			// search to ContentFrameId, shows it, and sets this field to "search".
			_currentFragmentTag = tag;
		}

		protected abstract string GetFragmentTagForMenuId(int menuId);

		protected override void SubscribeToViewEvents()
		{
			base.SubscribeToViewEvents();

			if (BottomNavigation != null)
			{
				BottomNavigation.ItemSelected += OnBottomNavigationBarSelected;
			}
		}

		protected override void UnsubscribeFromViewEvents()
		{
			if (BottomNavigation != null)
			{
				BottomNavigation.ItemSelected -= OnBottomNavigationBarSelected;
			}

			base.UnsubscribeFromViewEvents();
		}

		void OnBottomNavigationBarSelected(object sender, NavigationBarView.ItemSelectedEventArgs e)
		{
			OnBottomNavigationBarSelected(e.Item.ItemId);
		}

		protected abstract FragmentBase GetFragmentFromTag(string tag);

		protected abstract void OnBottomNavigationBarSelected(int menuId);

		protected override void Cleanup()
		{
			CleanupCurrentFragment();
			base.Cleanup();
		}

		void CleanupCurrentFragment()
		{
			// No tab has been shown yet, so there is no fragment to clean up.
			if (_currentFragmentTag == null)
			{
				return;
			}

			(SupportFragmentManager.FindFragmentByTag(_currentFragmentTag) as FragmentBase)?.Cleanup();
			_currentFragmentTag = null;
		}

		protected override void OnSaveInstanceState(Bundle outState)
		{
			// The visible tag is stored so that OnRestoreInstanceState can show the same tab
			// again.
			outState.PutString(CurrentFragmentInstanceString, _currentFragmentTag);
			outState.PutBoolean(IsMovingToModalParameterName, IsMovingToModal);

			base.OnSaveInstanceState(outState);
		}

		protected override void OnRestoreInstanceState(Bundle savedInstanceState)
		{
			base.OnRestoreInstanceState(savedInstanceState);

			var currentFragmentTag = savedInstanceState.GetString(CurrentFragmentInstanceString);
			// A null tag means no tab had been loaded, so nothing is loaded on restore.
			if (currentFragmentTag != null)
			{
				LoadFragment(currentFragmentTag);
			}
		}
	}
}
