using System;
using Android.OS;
using DradaDor.Base.ViewModels;

namespace DradaDor.Droid.Base
{
    /// <summary>
    /// Fragment bound to a view model of type T resolved from its container scope, as
    /// ActivityBase&lt;T&gt; does for a screen.
    /// </summary>
    public abstract class FragmentBase<T> : FragmentBase where T : class, IViewModelBase
    {
        public T ViewModel { get; private set; }

        /// <summary>
        /// Raised with the view model's busy state each time it changes (IBusyFragment).
        /// </summary>
        public event EventHandler<bool> OnIsBusyChanged;

        protected FragmentBase()
        {
        }

        protected FragmentBase(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            InitializeViewModel();

            ViewModel.UnMuteAllExceptions();
            SubscribeToViewModelEvents();
            ViewModel.Start(GetParameterReaderFor(this));
        }

        protected virtual void InitializeViewModel()
        {
            if (ViewModel is null)
            {
                ViewModel = Container.Resolve<T>();
            }
        }

        protected override void SubscribeToViewModelEvents()
        {
            UnsubscribeFromViewModelEvents();
            if (ViewModel == null)
            {
                return;
            }
            ViewModel.PropertyChanged += ViewModelPropertyChanged;
        }

        protected override void UnsubscribeFromViewModelEvents()
        {
            if (ViewModel == null)
            {
                return;
            }
            ViewModel.PropertyChanged -= ViewModelPropertyChanged;
        }

        protected override void UpdateBindings()
        {
            if (ViewModel == null)
            {
                return;
            }
            OnViewModelIsBusyChanged(ViewModel.IsBusy);
        }

        protected virtual void OnViewModelPropertyChanged(string propertyName)
        {
            if (propertyName == nameof(IViewModelBase.IsBusy))
            {
                OnViewModelIsBusyChanged(ViewModel.IsBusy);
            }
        }

        void ViewModelPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            OnViewModelPropertyChanged(e.PropertyName);
        }

        protected virtual void OnViewModelIsBusyChanged(bool busy)
        {
            if (busy)
            {
                DisableControls();
                ShowLoader();
            }
            else
            {
                EnableControls();
                HideLoader();
            }

            OnIsBusyChanged?.Invoke(this, busy);
        }

        public override void OnResume()
        {
            ViewModel?.UnMuteAllExceptions();
            base.OnResume();
            UpdateBindings();
            SubscribeToViewModelEvents();
        }

        public override void OnPause()
        {
            base.OnPause();
            ViewModel?.MuteAllExceptions();
        }

        public override void Cleanup()
        {
            UnsubscribeFromViewModelEvents();
            // While moving to a modal screen the view model is not cleaned up and only its running
            // tasks are cancelled.
            if (!IsMovingToModal)
            {
                ViewModel?.Cleanup();
            }
            else
            {
                ViewModel?.CancelAllTasks();
            }
            base.Cleanup();
        }
    }
}
