using System;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Utilities;

namespace DradaDor.Base.ViewModels
{
    /// <summary>
    /// Tracks start-up state and busy state for a screen's view model.
    /// </summary>
    public abstract class LifeCycleViewModelBase : ObservableObject, ILifeCycleViewModelBase
    {
        private LifeCycleViewStatusTypes _viewModelStatus;
        /// <summary>
        /// Busy is a counter so nested operations keep IsBusy true until the last one ends.
        /// </summary>
        private int _busyCounter;

        public bool IsBusy => _busyCounter != 0;

        public LifeCycleViewStatusTypes ViewModelStatus
        {
            get => _viewModelStatus;
            private set => Set(ref _viewModelStatus, value);
        }

        protected IParameterReader ParameterReader { get; private set; }

        protected LifeCycleViewModelBase()
        {
        }

        #region IViewModelBase

        /// <summary>
        /// Ignored while busy, starting or started; a Failed or cleaned-up model can start again.
        /// </summary>
        public void Start(IParameterReader parameterReader = null)
        {
            if (IsBusy)
            {
                return;
            }

            if (ViewModelStatus is LifeCycleViewStatusTypes.Started or LifeCycleViewStatusTypes.Starting)
            {
                return;
            }

            ViewModelStatus = LifeCycleViewStatusTypes.Starting;
            // Runs without awaiting, so start-up errors do not reach the caller; only the status
            // shows them.
            TaskUtilities.FireAndForgetSafeAsync(StartAsync(parameterReader));
        }

        /// <summary>
        /// Does not check the status, so it can rerun initialization on an already started model.
        /// </summary>
        public async Task StartAsync(IParameterReader parameterReader = null)
        {
            if (IsBusy)
            {
                return;
            }

            try
            {
                IncrementBusyCounter();

                ParameterReader = parameterReader;

                await InitializeAsync();

                if (ViewModelStatus == LifeCycleViewStatusTypes.Cleanup)
                {
                    return;
                }

                // Status becomes Started before subscriptions, so handlers may see Started while
                // subscribing.
                ViewModelStatus = LifeCycleViewStatusTypes.Started;

                SubscribeToServiceEvents();
            }
            catch
            {
                // On failure the status is Failed and the exception is rethrown to the caller.
                ViewModelStatus = LifeCycleViewStatusTypes.Failed;
                throw;
            }
            finally
            {
                DecrementBusyCounter();
            }
        }

        /// <summary>
        /// Inheritors must define his own <see cref="InitializeAsync"/>
        /// </summary>
        /// <exception cref="Exception">Inheritors can throw if an exception occured during the initialization</exception>
        /// <remarks>The ViewModelStatus property will be set to Failed if teh initialization fails</remarks>
        protected abstract Task InitializeAsync();

        #endregion

        /// <summary>
        /// Running it twice is harmless; it resets the busy counter so IsBusy becomes false.
        /// </summary>
        public virtual void Cleanup()
        {
            if (ViewModelStatus == LifeCycleViewStatusTypes.Cleanup)
            {
                return;
            }

            ParameterReader = null;
            _busyCounter = 0;
            UnsubscribeFromServiceEvents();
            ViewModelStatus = LifeCycleViewStatusTypes.Cleanup;
        }

        #region CanExecuteDelegate

        /// <summary>
        /// Default delegate used in AsyncCommand to know if he can execute his AsyncAction.
        /// Change CanExecuteStatus if an AsyncCommand doesn't react in the same way as in this delegate
        /// </summary>
        /// <returns>Returns true if the view model isn't busy</returns>
        public virtual Task<bool> DefaultCanExecuteAsync()
        {
            return Task.FromResult(!IsBusy);
        }

        /// <summary>
        /// Default delegate used in AsyncCommand to know if he can execute his AsyncAction </br>
        /// Change CanExecuteStatus if an AsyncCommand doesn't react in the same way as in this delegate
        /// </summary>
        /// <returns>Returns true if the view model isn't busy</returns>
        public virtual Task<bool> DefaultCanExecuteAsync<T>(T parameter)
        {
            return DefaultCanExecuteAsync();
        }

        /// <summary>
        /// Default delegate used in AsyncCommand to know if he can execute his AsyncAction </br>
        /// Change CanExecuteStatus if an AsyncCommand doesn't react in the same way as in this delegate
        /// </summary>
        /// <returns>Always returns true</returns>
        public virtual Task<bool> AlwaysCanExecuteAsync()
        {
            return Task.FromResult(true);
        }

        /// <summary>
        /// Default delegate used in AsyncCommand to know if he can execute his AsyncAction </br>
        /// Change CanExecuteStatus if an AsyncCommand doesn't react in the same way as in this delegate
        /// </summary>
        /// <returns>Always returns true</returns>
        public virtual Task<bool> AlwaysCanExecuteAsync<T>(T parameter)
        {
            return Task.FromResult(true);
        }

        /// <summary>
        /// Accepts only absolute http or https addresses, and then only when not busy.
        /// </summary>
        public virtual Task<bool> DefaultCanExecuteHttpsUrlAsync(string url)
        {
            if (Uri.TryCreate(url, UriKind.Absolute, out var uriResult))
            {
                if (uriResult.Scheme == Uri.UriSchemeHttps || uriResult.Scheme == Uri.UriSchemeHttp)
                {
                    return DefaultCanExecuteAsync();
                }
            }

            return Task.FromResult(false);
        }

        #endregion

        /// <summary>
        /// Reuses the parameter reader from the last start; null after Cleanup.
        /// </summary>
        protected Task RestartAsync()
        {
            return StartAsync(ParameterReader);
        }

        protected virtual void IncrementBusyCounter()
        {
            Interlocked.Increment(ref _busyCounter);
            RaisePropertyChanged("BusyCounter");
            RaisePropertyChanged(nameof(IsBusy));
            RaiseCanExecuteChanged();
        }

        protected virtual void DecrementBusyCounter()
        {
            // Never goes below zero, so an extra decrement after Cleanup is ignored.
            if (_busyCounter == 0)
            {
                return;
            }

            Interlocked.Decrement(ref _busyCounter);
            RaisePropertyChanged("BusyCounter");
            RaisePropertyChanged(nameof(IsBusy));
            RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Raise RaiseCanExecuteChanged event for the managed AsyncCommand
        /// </summary>
        protected virtual void RaiseCanExecuteChanged()
        {
        }

        #region ServiceManager

        /// <summary>
        /// Unsubscribes first so repeated starts do not leave duplicate subscriptions.
        /// </summary>
        protected virtual void SubscribeToServiceEvents()
        {
            UnsubscribeFromServiceEvents();
        }

        protected virtual void UnsubscribeFromServiceEvents()
        {
        }

        #endregion
    }
}
