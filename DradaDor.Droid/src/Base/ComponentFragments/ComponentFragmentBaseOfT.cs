/*
 * Typed layer over ComponentFragmentBase that exposes the component view model as T and resolves
 * it from the container when none is set.
 */
using System.Runtime.CompilerServices;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using DradaDor.Base.ViewModels.ComponentViewModels;
using DradaDor.Core.Modules.Base.ViewModelComponents;
using DradaDor.Droid.Controls;

namespace DradaDor.Droid.Base.ComponentFragments
{
    public abstract class ComponentFragmentBase<T> : ComponentFragmentBase where T : ComponentViewModelBase
    {
        public new T ComponentViewModel
        {
            // The cast throws if the base property holds a view model of another type.
            get => (T) base.ComponentViewModel;
            private set => base.ComponentViewModel = value;
        }

        public override void OnCreate()
        {
            // The view model is resolved before base OnCreate runs, so base setup can already use
            // it.
            InitializeViewModel();
            base.OnCreate();
        }

        protected virtual void InitializeViewModel()
        {
            // A view model assigned earlier is kept. Only a null one is replaced from the
            // container.
            if (ComponentViewModel == null)
            {
                ComponentViewModel = Container.Resolve<T>();
            }
        }
    }
}
