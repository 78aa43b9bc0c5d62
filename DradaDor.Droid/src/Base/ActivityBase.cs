/*
 * Android base-screen layer. ActivityBase opens a DI scope before creation, inflates the layout
 * and finds the optional loader views. It forwards permission results to registered listeners and
 * completes one awaited activity result through a TaskCompletionSource. Launching other screens
 * first lets GetParameterWriterFor put a parameter into the intent. ActivityBase<T> resolves a
 * view model from that scope, starts it with the ParameterReader built in OnCreate, and maps its
 * IsBusy to the loader and control state. Subscriptions are redone on resume and dropped on pause
 * or stop, and Cleanup cancels pending work and disposes the scope.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.Animation;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using AndroidX.AppCompat.App;
using BatchSDK.Android;
using DradaDor.Base.Bootstrap;
using DradaDor.Base.ViewModels;
using Plugin.CurrentActivity;
using Xamarin.Essentials;
using Android.Views;
using Android.Widget;
using Com.Airbnb.Lottie;
using Object = Java.Lang.Object;

namespace DradaDor.Droid.Base
{
    /// <summary>
    /// Base screen that owns a DI scope, loader views, permission listeners and one pending
    /// awaitable activity result.
    /// </summary>
    public abstract class ActivityBase : AppCompatActivity, IPermissionAwareActivity
    {
        /// <summary>
        /// Saved-state key that the generic OnCreate reads with GetBoolean to decide whether to
        /// reload the view model on creation.
        /// </summary>
        protected const string IsMovingToModalParameterName = "IsMovingToModal";

        /// <summary>
        /// Listeners are notified in registration order on each permission result, and
        /// RegisterPermissionListener keeps out duplicates.
        /// </summary>
        private readonly List<IPermissionAwareActivityListener>
            _listeners = new List<IPermissionAwareActivityListener>();
        
        /// <summary>
        /// These stay null unless the subclass supplies an id that exists in the inflated layout,
        /// and every loader method checks for null first.
        /// </summary>
        private ProgressBar _progressBar;
        private LottieAnimationView _loaderAnimation;
        private LoaderAnimationListener _loaderListener;
        /// <summary>
        /// The pending awaited result and the request code it belongs to. The code becomes -1 after
        /// a result is delivered and 0 after Cleanup.
        /// </summary>
        private TaskCompletionSource<ActivityResultValue> _activityResultTaskCompletion;
        private int _activityRequestCode;

        /// <summary>
        /// A value of zero or less skips SetContentView in OnCreate.
        /// </summary>
        protected abstract int LayoutId { get; }
        /// <summary>
        /// Null means the screen has no such view, so FindControls leaves the matching field null.
        /// </summary>
        protected virtual int? ProgressBarId => null;
        protected virtual int? LoaderAnimationId => null;
        /// <summary>
        /// The generic Cleanup reads this to choose between cancelling the view model's tasks and
        /// cleaning it up fully, and the base Cleanup resets it to false.
        /// </summary>
        public bool IsMovingToModal { get; set; }
        /// <summary>
        /// Created once by InitializeContainer, then disposed and set to null in Cleanup.
        /// </summary>
        public IContainerScope Container { get; private set; }

        public ActivityBase()
        : base()
        {
        }

        /// <summary>
        /// Xamarin activation constructor, used when the runtime wraps an existing Java instance.
        /// </summary>
        public ActivityBase(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        /// <summary>
        /// Only one result can be awaited at a time; a different pending completion source is
        /// cancelled.
        /// </summary>
        internal void SetActivityResultTaskCompletion(int requestCode, TaskCompletionSource<ActivityResultValue> taskCompletionSource)
        {
            // Registering the same source again keeps it pending and only updates the request
            // code.
            if (_activityResultTaskCompletion != taskCompletionSource)
            {
                _activityResultTaskCompletion?.TrySetCanceled();
            }
            // OnActivityResult completes the source only when the incoming request code equals
            // this value.
            _activityRequestCode = requestCode;
            _activityResultTaskCompletion = taskCompletionSource;
        }

        /// <summary>
        /// Runs after SetContentView in OnCreate, so the ids resolve against the inflated layout.
        /// </summary>
        protected virtual void FindControls()
        {
            if (ProgressBarId.HasValue)
            {
                _progressBar = FindViewById<ProgressBar>(ProgressBarId.Value);
            }
            if (LoaderAnimationId.HasValue)
            {
                _loaderAnimation = FindViewById<LottieAnimationView>(LoaderAnimationId.Value);
            }
        }

        protected virtual void SetupControls()
        {
            if (_loaderAnimation is null)
            {
                return;
            }

            // Kept hidden until ShowLoader makes it visible.
            _loaderAnimation.Visibility = ViewStates.Gone;
            _loaderAnimation.SetAnimation("animation_loader.json");
            // The animation loops until HideLoader sets RepeatCount to 0.
            _loaderAnimation.RepeatCount = ValueAnimator.Infinite;
            // 1 is the RESTART repeat mode.
            _loaderAnimation.RepeatMode = 1;
            // Plays at twice the normal speed.
            _loaderAnimation.Speed = 2;
            // The listener forwards the animation end to OnLoaderEnd. It is kept in a field so
            // Cleanup can dispose it.
            _loaderListener = new LoaderAnimationListener(OnLoaderEnd);

            _loaderAnimation.AddAnimatorListener(_loaderListener);
        }

        protected override void OnNewIntent(Intent intent)
        {
            base.OnNewIntent(intent);
            // Passes the new intent on to the Batch SDK after the base activity has handled it.
            Batch.OnNewIntent(this, intent);
        }

        /// <summary>
        /// With infinite repeat the animation only ends after HideLoader has stopped the
        /// repetition, so this runs once per hide.
        /// </summary>
        protected virtual void OnLoaderEnd()
        {
            if (_loaderAnimation is null)
            {
                return;
            }

            _loaderAnimation.Visibility = ViewStates.Gone;
        }

        /// <summary>
        /// Unsubscribing first means a repeated call from OnResume never attaches a handler twice.
        /// Overrides should call base before attaching their own handlers.
        /// </summary>
        protected virtual void SubscribeToViewEvents()
        {
            UnsubscribeFromViewEvents();
        }

        protected virtual void UnsubscribeFromViewEvents()
        {
        }

        /// <summary>
        /// Hook run when the view model stops being busy, just before the loader is hidden.
        /// </summary>
        protected virtual void EnableControls()
        {
        }

        /// <summary>
        /// Hook run when the view model becomes busy, just before the loader is shown.
        /// </summary>
        protected virtual void DisableControls()
        {
        }

        /// <summary>
        /// The progress bar is updated on the calling thread, while the animation work is posted to
        /// the UI thread.
        /// </summary>
        protected virtual void ShowLoader()
        {
            if (_progressBar != null)
            {
                _progressBar.Visibility = ViewStates.Visible;
                _progressBar.Indeterminate = true;
                _progressBar.BringToFront();
            }

            if (_loaderAnimation != null)
            {
                RunOnUiThread(() =>
                {
                    // Checked again inside the posted action because Cleanup may null the field
                    // before the action runs.
                    if (_loaderAnimation != null)
                    {
                        // Restores the infinite repeat that HideLoader set to 0, so a loader that
                        // is hidden and then shown again keeps looping.
                        _loaderAnimation.RepeatCount = ValueAnimator.Infinite;
                        _loaderAnimation.Visibility = ViewStates.Visible;
                        _loaderAnimation.PlayAnimation();
                    }
                });
            }
        }

        protected virtual void HideLoader()
        {
            if (_progressBar != null)
            {
                _progressBar.Visibility = ViewStates.Gone;
                _progressBar.Indeterminate = false;
            }

            if (_loaderAnimation != null)
            {
                // Stopping repetition lets the current loop finish; the animation end then hides
                // the view in OnLoaderEnd.
                _loaderAnimation.RepeatCount = 0;
            }
        }

        /// <summary>
        /// Safe to call more than once. After Cleanup has set Container to null, a later call
        /// begins a fresh scope.
        /// </summary>
        protected void InitializeContainer()
        {
            if (Container is null)
            {
                Container = DradaDor.Base.Bootstrap.Container.Current.BeginScope();
            }
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            // The scope must exist before base.OnCreate, since subclasses may resolve services
            // during creation.
            InitializeContainer();

            base.OnCreate(savedInstanceState);
            // Initializes Xamarin.Essentials with this activity and its saved state.
            Platform.Init(this, savedInstanceState);
            if (LayoutId > 0)
            {
                SetContentView(LayoutId);
            }

            // The order matters: views are found, then configured, then the parameter reader is
            // built from the launching intent, which the generic OnCreate passes to
            // ViewModel.Start.
            FindControls();
            SetupControls();
            ParameterReader = GetParameterReaderFor(Intent);
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {
            // Essentials receives the result first so its own permission requests can complete.
            Platform.OnRequestPermissionsResult(requestCode, permissions, grantResults);

            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);

            if (_listeners == null)
            {
                return;
            }

            foreach (var activityListener in _listeners)
            {
                // Listeners receive only the request code and the grant results, not the
                // permission names.
                activityListener.PermissionChanged(requestCode, grantResults);
            }
        }

        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            // Codes other than Ok and Canceled complete the awaiting task with an exception that
            // carries the raw result code.
            if (_activityRequestCode == requestCode && _activityResultTaskCompletion != null)
            {
                if (resultCode == Result.Ok || resultCode == Result.Canceled)
                {
                    _activityResultTaskCompletion.TrySetResult(new ActivityResultValue(resultCode, data));
                }
                else
                {
                    _activityResultTaskCompletion.TrySetException(new AndroidGenericException((int)resultCode));
                }
                // Clearing both values means a later result with the same code no longer touches
                // the completed source.
                _activityResultTaskCompletion = null;
                _activityRequestCode = -1;
            }
        }

        protected bool IsCategoryLauncher(Intent intent)
        {
            // Only a non-root launcher start counts, so the launcher relaunching an app whose task
            // is already running is detected here.
            if (IsTaskRoot)
            {
                return false;
            }

            return intent.HasCategory(Intent.CategoryLauncher)
                   && Intent.ActionMain.Equals(intent.Action);
        }

        /// <summary>
        /// The base returns null, so without an override there is no reader.
        /// </summary>
        protected virtual IParameterReader GetParameterReaderFor(int requestCode, Intent intent)
        {
            return null;
        }

        /// <summary>
        /// Called once in OnCreate with the launching intent. The base returns null, which leaves
        /// ParameterReader null.
        /// </summary>
        protected virtual IParameterReader GetParameterReaderFor(Intent intent)
        {
            return null;
        }

        protected IParameterReader ParameterReader { get; private set; }

        /// <summary>
        /// The base returns null, so SetResultAsync writes no parameter unless a subclass overrides
        /// this.
        /// </summary>
        protected virtual IParameterWriter GetParameterWriterFor(int requestCode, Intent intent)
        {
            return null;
        }

        /// <summary>
        /// Maps the target activity type to a writer that stores the parameter in the intent. Any
        /// other type returns null, and the intent is sent unchanged.
        /// </summary>
        protected virtual IParameterWriter GetParameterWriterFor(Type activity, Intent intent)
        {
            if (activity is not null && intent is not null)
            {
                if (activity == typeof(DradaDor.Droid.Core.IntroductivePage.IntroductivePageActivity))
                {
                    return new DradaDor.Droid.Core.Parameters.IntroductivePageParameterWriter(intent);
                }

                // A notification's details open over whichever screen the start reached first.
                if (activity == typeof(DradaDor.Droid.Core.Notifications.NotificationList.NotificationDetailsActivity))
                {
                    return new DradaDor.Droid.Core.Parameters.NotificationDetailsParameterWriter(intent);
                }
            }

            return null;
        }
        
        /// <summary>
        /// The writer is awaited before StartActivity so the parameter is already in the intent at
        /// launch. A null intent does nothing, and a null activity type skips writing but still
        /// launches.
        /// </summary>
        public virtual async Task StartActivityAsync(Type activity, Intent intent, object parameter = null)
        {
            if (intent is not null)
            {
                if (activity is not null)
                {
                    var writer = GetParameterWriterFor(activity, intent);
                    if (writer is not null)
                    {
                        await writer.WriteAsync(parameter);
                    }
                }

                StartActivity(intent);
            }
        }

        /// <summary>
        /// OnActivityResult matches against this request code when a completion source has been
        /// registered for the same code.
        /// </summary>
        public virtual async Task StartActivityForResultAsync(Type activity, Intent intent, int requestCode, object parameter = null)
        {
            if (intent is not null)
            {
                if (activity is not null)
                {
                    var writer = GetParameterWriterFor(activity, intent);
                    if (writer is not null)
                    {
                        await writer.WriteAsync(parameter);
                    }
                }

                StartActivityForResult(intent, requestCode);
            }
        }

        /// <summary>
        /// The writer is chosen by request code rather than by activity type.
        /// </summary>
        public virtual async Task SetResultAsync(Android.Content.Intent intent, int requestCode, Result result, object parameter = null)
        {
            if (intent is not null)
            {
                var writer = GetParameterWriterFor(requestCode, intent);
                if (writer is not null)
                {
                    await writer.WriteAsync(parameter);
                }

                // Finishes only when an intent is given; a null intent sets no result and leaves
                // the screen open.
                SetResult(result, intent);
                this.Finish();
            }
        }

        protected override void OnResume()
        {
            base.OnResume();
            // Runs after the base resume, so overrides see a resumed activity.
            SubscribeToViewEvents();
        }

        protected override void OnPause()
        {
            // Handlers are detached before the base pause. OnStop repeats the call, so overrides
            // of UnsubscribeFromViewEvents must tolerate running when nothing is attached.
            UnsubscribeFromViewEvents();
            base.OnPause();
        }

        protected override void OnStop()
        {
            UnsubscribeFromViewEvents();
            base.OnStop();
        }

        protected override void OnDestroy()
        {
            // Cleanup runs before the base OnDestroy. It runs again from Dispose, and its null
            // checks and resets keep the second pass from repeating the disposals.
            Cleanup();
            // Forces a full garbage collection once the screen's references have been released.
            GC.Collect();
            base.OnDestroy();
        }

        protected virtual void ReleaseControls()
        {

        }

        protected virtual void Cleanup()
        {
            IsMovingToModal = false;

            // Handlers are detached before ReleaseControls so no event reaches a control that is
            // being released.
            UnsubscribeFromViewEvents();

            ReleaseControls();

            if (_listeners != null)
            {
                // Entries are nulled before Clear so the listeners are dropped even if the list
                // itself is still referenced.
                for (var i = 0; i < _listeners.Count; i++)
                {
                    _listeners[i] = null;
                }
                _listeners.Clear();
            }

            // Disposes the Java-backed listener object that SetupControls created.
            _loaderListener?.Dispose();
            _loaderListener = null;

            _progressBar = null;
            _loaderAnimation = null;

            // Anyone awaiting a result is cancelled, not left waiting, when the screen goes away.
            _activityResultTaskCompletion?.TrySetCanceled();
            _activityResultTaskCompletion = null;
            _activityRequestCode = 0;
            // Disposing ends the scope, and setting it to null lets InitializeContainer begin a
            // new one.
            Container?.Dispose();
            Container = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Cleanup runs only on explicit disposal, not when called from the finalizer.
                Cleanup();
            }
            base.Dispose(disposing);
        }

        public void RegisterPermissionListener(IPermissionAwareActivityListener listener)
        {
            // Duplicate registrations are skipped by the Contains check, which uses Equals.
            if (!_listeners.Contains(listener))
            {
                _listeners.Add(listener);
            }
        }

        public void UnregisterPermissionListener(IPermissionAwareActivityListener listener)
        {
            // Does nothing if the listener is not registered.
            _listeners.Remove(listener);
        }
    }

    /// <summary>
    /// Screen with a view model resolved from the screen's scope; busy state drives the loader and
    /// whether controls are enabled.
    /// </summary>
    public abstract class ActivityBase<T> : ActivityBase where T : class, IViewModelBase
    {
        /// <summary>
        /// Resolved once from the screen's scope. It stays null if OnCreate finished a duplicate
        /// launcher start first.
        /// </summary>
        public T ViewModel { get; private set; }
        public object Parameter { get; set; }

        public ActivityBase()
        :base()
        {
        }

        protected ActivityBase(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        protected virtual void SubscribeToViewModelEvents()
        {
            // Both OnCreate and OnResume subscribe, and unsubscribing first keeps the handler from
            // being attached twice.
            UnsubscribeFromViewModelEvents();
            if (ViewModel == null)
            {
                return;
            }
            ViewModel.PropertyChanged += ViewModelPropertyChanged;
        }

        protected virtual void UnsubscribeFromViewModelEvents()
        {
            if (ViewModel == null)
            {
                return;
            }
            ViewModel.PropertyChanged -= ViewModelPropertyChanged;
        }

        /// <summary>
        /// Pushes the current IsBusy value into the UI. This covers changes that happened while the
        /// screen was unsubscribed.
        /// </summary>
        protected virtual void UpdateBindings()
        {
            if (ViewModel == null)
            {
                return;
            }
            OnViewModelIsBusyChanged(ViewModel.IsBusy);
        }

        /// <summary>
        /// Only IsBusy is handled here. Overrides can react to other property names and call base
        /// to keep the loader behaviour.
        /// </summary>
        protected virtual void OnViewModelPropertyChanged(string propertyName)
        {
            if (propertyName == "IsBusy")
            {
                OnViewModelIsBusyChanged(ViewModel.IsBusy);
            }
        }

        void ViewModelPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            OnViewModelPropertyChanged(e.PropertyName);
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            // The base call creates the scope, sets the layout and builds ParameterReader, all of
            // which the view model setup below depends on.
            base.OnCreate(savedInstanceState);

            // A duplicate launcher start is finished right away, before the view model is created.
            if (this.IsCategoryLauncher(Intent))
            {
                Finish();
                return;
            }

            // Null when there is no saved state, for example on a fresh start.
            bool? isMovingToModal = savedInstanceState?.GetBoolean(IsMovingToModalParameterName);

            // Reload on create happens only when the saved state marks a move to a modal screen; a
            // fresh start has no saved state and does not reload.
            bool firstTime = isMovingToModal.HasValue && isMovingToModal.Value;

            // The view model is resolved, exceptions are unmuted and events are subscribed before
            // Start, so busy changes raised during Start already reach the loader.
            InitializeViewModel();

            ViewModel.UnMuteAllExceptions();
            SubscribeToViewModelEvents();
            ViewModel.Start(ParameterReader);

            if (firstTime)
            {
                // The reload runs without being awaited, and any exception goes to the view
                // model's ErrorHandler instead of escaping OnCreate.
                DradaDor.Base.Utilities.TaskUtilities.FireAndForgetSafeAsync(
                    ExecuteReloadOnCreateAsync(),
                    ViewModel.ErrorHandler);
            }
        }

        /// <summary>
        /// The toast is shown on the UI thread. The handler is attached in OnResume and removed in
        /// OnPause, so only the screen in the foreground shows it.
        /// </summary>
        protected virtual void IdemiaNotificationHandlerOnNotificationReceived(object sender, DradaDor.Core.Services.StrongCustomerAuthentication.Idemia.IdemiaNotificationEventArg e)
        {
            RunOnUiThread(() =>
            {
                var toast = Toast.MakeText(this, DradaDor.Localization.Strings.PendingTransaction_Toast_Text, ToastLength.Long);
                toast?.Show();
            });
        }

        private async Task ExecuteReloadOnCreateAsync()
        {
            if (ViewModel is not null)
            {
                await ViewModel.ReloadAsync();
            }
            // Runs after the reload finishes, so the UI reflects the busy state that the reload
            // left behind.
            UpdateBindings();
        }

        protected virtual void InitializeViewModel()
        {
            if (ViewModel is null)
            {
                // Relies on Container, which the base OnCreate has already initialized.
                ViewModel = Container.Resolve<T>();
            }
        }

        protected virtual void OnViewModelIsBusyChanged(bool busy)
        {
            // Reads ViewModel.IsBusy instead of the busy argument, so the current value decides.
            // For example, busy true disables the controls and shows the loader, and false enables
            // them and starts hiding the loader.
            if (ViewModel.IsBusy)
            {
                DisableControls();
                ShowLoader();
            }
            else
            {
                EnableControls();
                HideLoader();
            }
        }

        protected override void OnResume()
        {
            // Exceptions muted in OnPause are unmuted again before the bindings refresh.
            ViewModel?.UnMuteAllExceptions();
            base.OnResume();
            UpdateBindings();
            SubscribeToViewModelEvents();

            // The subscription here is balanced by the one removed in OnPause, so returning to the
            // screen never adds a second handler.
            DradaDor.Droid.Core.Notifications.IdemiaNotificationHandler.NotificationReceived += IdemiaNotificationHandlerOnNotificationReceived;
        }

        protected override void OnRestart()
        {
            base.OnRestart();
            // Reloads the view model in the background after the screen comes back from being
            // stopped. ViewModel?.ErrorHandler may be null when there is no view model.
            DradaDor.Base.Utilities.TaskUtilities.FireAndForgetSafeAsync(
                ExecuteOnRestartAsync(),
                ViewModel?.ErrorHandler);
        }

        protected override void OnPause()
        {
            base.OnPause();
            // Exceptions stay muted while the screen is paused.
            ViewModel?.MuteAllExceptions();

            DradaDor.Droid.Core.Notifications.IdemiaNotificationHandler.NotificationReceived -= IdemiaNotificationHandlerOnNotificationReceived;
        }

        private async Task ExecuteOnRestartAsync()
        {
            if (ViewModel is not null)
            {
                await ViewModel.ReloadAsync();
            }
        }

        protected override void Cleanup()
        {
            // View model events are detached before base.Cleanup disposes the scope the view model
            // was resolved from.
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
