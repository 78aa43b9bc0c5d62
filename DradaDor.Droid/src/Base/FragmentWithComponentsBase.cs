/*
 * Fragment counterpart of the component-hosting activity base. Each component fragment receives
 * this fragment's Container, is created, and has its view model registered with this fragment's
 * view model. Each lifecycle override runs this fragment's own step first and then repeats it on
 * the components. Here the list is built in InitializeViewModel. The fan-outs check the list and
 * its entries for null, so after Cleanup drops the list most of them run only the base step.
 */
using Android.Views;
using DradaDor.Base.ViewModels;
using DradaDor.Droid.Base.ComponentFragments;
using System;
using System.Collections.Generic;

namespace DradaDor.Droid.Base
{
	public abstract class FragmentWithComponentsBase<T> : FragmentBase<T> where T : ViewModelBase, IRegisterComponent
	{
		protected ICollection<ComponentFragmentBase> ComponentFragments { get; private set; }

		protected abstract int ComponentFragmentCount { get; }

		protected FragmentWithComponentsBase()
		{
		}

		protected FragmentWithComponentsBase(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
		{
		}

		/// <summary>
		/// Creates an empty list sized by ComponentFragmentCount; anything added to it here is
		/// registered right after, in InitializeViewModel.
		/// </summary>
		protected virtual void InitializeComponentFragments()
		{
			ComponentFragments = new List<ComponentFragmentBase>(ComponentFragmentCount);
		}

		void RegisterComponentViewModels()
		{
			foreach (var fragment in ComponentFragments)
			{
				fragment.Container = Container;
				fragment.OnCreate();
				ViewModel.RegisterComponent(fragment.ComponentViewModel);
			}
		}

		protected override void InitializeViewModel()
		{
			base.InitializeViewModel();
			// The list is built immediately before registration, so RegisterComponentViewModels
			// walks the list that was just created.
			InitializeComponentFragments();
			RegisterComponentViewModels();
		}

		public override void OnDestroyView()
		{
			// Component fragments hear that their view is gone after this fragment's own teardown;
			// a null list, as after Cleanup, skips them.
			base.OnDestroyView();
			if (ComponentFragments == null)
				return;
			foreach (var componentFragment in ComponentFragments)
			{
				componentFragment?.OnDestroyView();
			}
		}

		protected override void FindControls(View view)
		{
			base.FindControls(view);
			if (ComponentFragments == null)
				return;
			foreach (var fragment in ComponentFragments)
			{
				fragment?.FindControls(view);
			}
		}

		protected override void SetupControls(View view)
		{
			base.SetupControls(view);
			if (ComponentFragments == null)
				return;
			foreach (var fragment in ComponentFragments)
			{
				fragment?.SetupControls(view);
			}
		}

		protected override void SubscribeToViewEvents()
		{
			base.SubscribeToViewEvents();
			if (ComponentFragments == null)
				return;
			foreach (var fragment in ComponentFragments)
			{
				fragment?.SubscribeToViewEvents();
			}
		}

		protected override void UnsubscribeFromViewEvents()
		{
			base.UnsubscribeFromViewEvents();
			if (ComponentFragments == null)
				return;
			foreach (var fragment in ComponentFragments)
			{
				fragment?.UnsubscribeFromViewEvents();
			}
		}

		protected override void EnableControls()
		{
			base.EnableControls();
			if (ComponentFragments == null)
				return;
			foreach (var fragment in ComponentFragments)
			{
				fragment?.EnableControls();
			}
		}

		protected override void DisableControls()
		{
			base.DisableControls();
			if (ComponentFragments == null)
				return;
			foreach (var fragment in ComponentFragments)
			{
				fragment?.DisableControls();
			}
		}

		protected override void SubscribeToViewModelEvents()
		{
			base.SubscribeToViewModelEvents();
			if (ComponentFragments != null)
			{
				foreach (var fragment in ComponentFragments)
				{
					fragment?.SubscribeToViewModelEvents();
				}
			}
			// Component view model events are subscribed even when the list is null, because they
			// belong to this fragment's view model.
			ViewModel.SubscribeToComponentEvents();
		}

		protected override void UnsubscribeFromViewModelEvents()
		{
			base.UnsubscribeFromViewModelEvents();
			if (ComponentFragments != null)
			{
				foreach (var fragment in ComponentFragments)
				{
					fragment?.UnsubscribeFromViewModelEvents();
				}
			}

			ViewModel.UnsubscribeFromComponentEvents();
		}

		protected override void UpdateBindings()
		{
			base.UpdateBindings();
			if (ComponentFragments == null)
				return;
			foreach (var fragment in ComponentFragments)
			{
				fragment?.UpdateBindings();
			}
		}

		public override void Cleanup()
		{
			base.Cleanup();
			if (ComponentFragments == null)
				return;
			foreach (var fragment in ComponentFragments)
			{
				// Container is cleared before each component cleans up, and the list is then set
				// to null so that later fan-outs skip the components.
				fragment.Container = null;
				fragment?.Cleanup();
			}
			ComponentFragments = null;
		}
	}
}
