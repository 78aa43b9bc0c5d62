using Android.Views;
using DradaDor.Base.Bootstrap;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels.ComponentViewModels;
using System.ComponentModel;

namespace DradaDor.Droid.Base.ComponentFragments
{
    /// <summary>
    /// Plain base class for a fragment part bound to a component view-model. The owner calls these
    /// hooks in step with the fragment lifecycle.
    /// </summary>
    public abstract class ComponentFragmentBase
    {
        /// VIEW MODEL

        /// <summary>
        /// Gets the view model.
        /// </summary>
        /// <value>The view model.</value>
        public ComponentViewModelBase? ComponentViewModel { get; protected set; }

        /// <summary>
        /// Gets or sets the container.
        /// </summary>
        /// <value>The container.</value>
        public IContainerScope? Container { get; internal set; }


        /// INITIALIZATION

        /// <summary>
        /// Finds controls
        /// </summary>
        /// <param name="view">The view.</param>
        public virtual void FindControls(View view)
        {
        }

        /// <summary>
        /// Sets up control and value
        /// </summary>
        public virtual void SetupControls(View? view)
        {
            // Overridable
        }

        /// UI EVENTS

        /// <summary>
        /// Subscribes to view events
        /// </summary>
        public virtual void SubscribeToViewEvents()
        {
            // Removing handlers first keeps repeated subscribe calls from adding them twice.
            // Overrides should call this first and then add their own handlers.
            UnsubscribeFromViewEvents();
        }

        /// <summary>
        /// Unsubscribes from view events
        /// </summary>
        public virtual void UnsubscribeFromViewEvents()
        {
        }

        /// FRAGMENT LIFECYCLE EVENTS

        /// <summary>
        /// Called when [create].
        /// </summary>
        public virtual void OnCreate()
        {
        }

        /// <summary>
        /// Called when [destroy view].
        /// </summary>
        public virtual void OnDestroyView()
        {
        }

        /// Enable controls
        public virtual void EnableControls()
        {
        }

        /// Disable controls
        public virtual void DisableControls()
        {
        }

        /// Show loader
        public virtual void ShowLoader()
        {
            // To implement the show loading feature on to your view.
        }

        /// Hide loader
        public virtual void HideLoader()
        {
            // To implement the hide loading feature on to your view.
        }

        /// VIEW MODEL EVENTS

        /// <summary>
        /// Subscribes to view model events
        /// </summary>
        public virtual void SubscribeToViewModelEvents()
        {
            // Unsubscribing first means a second call never doubles the PropertyChanged handler.
            UnsubscribeFromViewModelEvents();

            if (ComponentViewModel is null)
            {
                return;
            }

            ComponentViewModel.PropertyChanged += ViewModelPropertyChanged;
        }

        /// <summary>
        /// Unsubscribes from view model events
        /// </summary>
        public virtual void UnsubscribeFromViewModelEvents()
        {
            if (ComponentViewModel is null)
            {
                return;
            }

            ComponentViewModel.PropertyChanged -= ViewModelPropertyChanged;
        }

        /// <summary>
        /// Method is called when a ViewModel property has changed.
        /// </summary>
        private void ViewModelPropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            // Only the property name is passed on; sender and the rest of the event arguments are
            // dropped.
            OnComponentViewModelPropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// Method is called when a ViewModel property has changed.
        /// </summary>
        protected virtual void OnComponentViewModelPropertyChanged(string? propertyName)
        {
            // Overridable
        }

        /// BINDINGS

        /// <summary>
        /// Updates local properties from ViewModel state or force local
        /// properties to propagate to ViewModel state thanks to bindings
        /// </summary>
        public virtual void UpdateBindings()
        {
            // Overridable
        }

        /// CLEANUP

        /// <summary>
        /// Cleanup resources
        /// </summary>
        public virtual void Cleanup()
        {
            // View handlers are removed even without a view-model.
            UnsubscribeFromViewEvents();

            if (ComponentViewModel is not null)
            {
                UnsubscribeFromViewModelEvents();
                // The component owns its view-model and cleans it up, but does not clear the
                // ComponentViewModel property, so the same instance must not be reused after this.
                ComponentViewModel.Cleanup();
            }
        }
    }
}
