/*
 * Base for activities built from several component fragments, each with a view model that is
 * registered on the activity's view model. Each lifecycle override runs the activity's own step
 * first and then repeats it on every component fragment. The components therefore follow the
 * activity through finding and setting up controls, view and view model subscriptions, enabling,
 * binding updates and cleanup. FindControls creates the component list through
 * InitializeComponentFragments, whose base version makes it empty with capacity
 * ComponentFragmentCount.
 */
using Android.Views;
using DradaDor.Base.ViewModels;
using DradaDor.Droid.Base.ComponentFragments;
using System;
using System.Collections.Generic;

namespace DradaDor.Droid.Base
{
	public abstract class ActivityWithComponentsBase<T> : ActivityBase<T> where T : ViewModelBase, IRegisterComponent
	{
		protected ICollection<ComponentFragmentBase> ComponentFragments { get; private set; }

		protected abstract int ComponentFragmentCount { get; }

		protected ActivityWithComponentsBase()
		{
		}

		protected ActivityWithComponentsBase(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
		{
		}

		protected override void InitializeViewModel()
		{
			base.InitializeViewModel();
			// This iterates ComponentFragments, so the list must already exist when
			// InitializeViewModel runs.
			RegisterComponentViewModels();
		}

		protected virtual void InitializeComponentFragments()
		{
			ComponentFragments = new List<ComponentFragmentBase>(ComponentFragmentCount);
		}

		void RegisterComponentViewModels()
		{
			foreach (var fragment in ComponentFragments)
			{
				// Each component receives the activity's Container before its OnCreate, and then
				// its view model is registered with the activity's view model.
				fragment.Container = Container;
				fragment.OnCreate();
				ViewModel.RegisterComponent(fragment.ComponentViewModel);
			}
		}

		protected override void FindControls()
		{
			base.FindControls();
			InitializeComponentFragments();

			// Components receive the activity's content root (android.R.id.content), so they look
			// up their views inside the activity layout.
			var view = Window.DecorView.FindViewById(Android.Resource.Id.Content);
			foreach (var fragment in ComponentFragments)
			{
				fragment.FindControls(view);
			}
		}

		protected override void SetupControls()
		{
			base.SetupControls();
			var view = Window.DecorView.FindViewById(Android.Resource.Id.Content);
			foreach (var fragment in ComponentFragments)
			{
				fragment.SetupControls(view);
			}
		}

		protected override void SubscribeToViewEvents()
		{
			base.SubscribeToViewEvents();

			foreach (var fragment in ComponentFragments)
			{
				fragment.SubscribeToViewEvents();
			}
		}

		protected override void UnsubscribeFromViewEvents()
		{
			base.UnsubscribeFromViewEvents();

			foreach (var fragment in ComponentFragments)
			{
				fragment.UnsubscribeFromViewEvents();
			}
		}

		protected override void EnableControls()
		{
			base.EnableControls();

			foreach (var fragment in ComponentFragments)
			{
				fragment.EnableControls();
			}
		}

		protected override void DisableControls()
		{
			base.DisableControls();

			foreach (var fragment in ComponentFragments)
			{
				fragment.DisableControls();
			}
		}

		protected override void SubscribeToViewModelEvents()
		{
			base.SubscribeToViewModelEvents();
			foreach (var fragment in ComponentFragments)
			{
				fragment.SubscribeToViewModelEvents();
			}
			// Component view model events are wired only after the components have made their own
			// subscriptions.
			ViewModel.SubscribeToComponentEvents();
		}

		protected override void UnsubscribeFromViewModelEvents()
		{
			base.UnsubscribeFromViewModelEvents();
			foreach (var fragment in ComponentFragments)
			{
				fragment.UnsubscribeFromViewModelEvents();
			}

			ViewModel.UnsubscribeFromComponentEvents();
		}

		protected override void UpdateBindings()
		{
			base.UpdateBindings();
			foreach (var fragment in ComponentFragments)
			{
				fragment.UpdateBindings();
			}
		}

		protected override void Cleanup()
		{
			base.Cleanup();
			foreach (var fragment in ComponentFragments)
			{
				// Container is cleared before each component's Cleanup, and the list is set to
				// null afterwards, which releases the components.
				fragment.Container = null;
				fragment.Cleanup();
			}
			ComponentFragments = null;
		}
	}
}
