using System;
using System.Threading.Tasks;
using Android.Animation;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using Com.Airbnb.Lottie;
using DradaDor.Base.Bootstrap;
using DradaDor.Base.ViewModels;

namespace DradaDor.Droid.Base
{
    /// <summary>
    /// Fragment counterpart of ActivityBase: its host activity's container scope, the layout inflated from
    /// LayoutId, controls found and set up once per view, view events subscribed while resumed, and
    /// the optional progress bar or loader animation shown while busy.
    /// </summary>
    public abstract class FragmentBase : Fragment
    {
        private ProgressBar _progressBar;
        private LottieAnimationView _loaderAnimation;
        private LoaderAnimationListener _loaderListener;
        private bool _ownsContainer;

        protected abstract int LayoutId { get; }
        protected virtual int? ProgressBarId => null;
        protected virtual int? LoaderAnimationId => null;
        public bool IsMovingToModal { get; set; }
        public IContainerScope Container { get; private set; }

        protected FragmentBase()
        {
        }

        protected FragmentBase(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        protected void InitializeContainer()
        {
            if (Container is null)
            {
                // The fragment resolves in its host activity's scope, so both share the view
                // models the screen holds (the opt-in list of its step, the deletion it confirms).
                Container = (Activity as ActivityBase)?.Container;
                _ownsContainer = Container is null;
                Container ??= DradaDor.Base.Bootstrap.Container.Current.BeginScope();
            }
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            // The scope must exist before subclasses resolve their view model.
            InitializeContainer();
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            if (LayoutId <= 0)
            {
                return base.OnCreateView(inflater, container, savedInstanceState);
            }

            var view = inflater.Inflate(LayoutId, container, false);
            FindControls(view);
            SetupControls(view);
            return view;
        }

        /// <summary>
        /// Hands the parameter of the page being opened to this fragment (into its Arguments)
        /// through the fragment's writer, before it is added; a fragment without a writer takes
        /// none.
        /// </summary>
        public Task WriteFragmentParameterAsync(object parameter)
        {
            var writer = GetParameterWriterFor(this);
            return writer is null ? Task.CompletedTask : writer.WriteAsync(parameter);
        }

        protected virtual IParameterWriter GetParameterWriterFor(Fragment fragment)
        {
            return null;
        }

        /// <summary>
        /// Reader of the parameter written by WriteFragmentParameterAsync, handed to the view
        /// model when it starts.
        /// </summary>
        protected virtual IParameterReader GetParameterReaderFor(Fragment fragment)
        {
            return null;
        }

        protected virtual void FindControls(View view)
        {
            if (ProgressBarId.HasValue)
            {
                _progressBar = view.FindViewById<ProgressBar>(ProgressBarId.Value);
            }
            if (LoaderAnimationId.HasValue)
            {
                _loaderAnimation = view.FindViewById<LottieAnimationView>(LoaderAnimationId.Value);
            }
        }

        protected virtual void SetupControls(View view)
        {
            if (_loaderAnimation is null)
            {
                return;
            }

            _loaderAnimation.Visibility = ViewStates.Gone;
            _loaderAnimation.SetAnimation("animation_loader.json");
            _loaderAnimation.RepeatCount = ValueAnimator.Infinite;
            // 1 is the RESTART repeat mode.
            _loaderAnimation.RepeatMode = 1;
            _loaderAnimation.Speed = 2;
            _loaderListener = new LoaderAnimationListener(OnLoaderEnd);

            _loaderAnimation.AddAnimatorListener(_loaderListener);
        }

        protected virtual void OnLoaderEnd()
        {
            if (_loaderAnimation is null)
            {
                return;
            }

            _loaderAnimation.Visibility = ViewStates.Gone;
        }

        protected virtual void SubscribeToViewEvents()
        {
            UnsubscribeFromViewEvents();
        }

        protected virtual void UnsubscribeFromViewEvents()
        {
        }

        protected virtual void SubscribeToViewModelEvents()
        {
        }

        protected virtual void UnsubscribeFromViewModelEvents()
        {
        }

        protected virtual void UpdateBindings()
        {
        }

        protected virtual void EnableControls()
        {
        }

        protected virtual void DisableControls()
        {
        }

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
                _loaderAnimation.RepeatCount = ValueAnimator.Infinite;
                _loaderAnimation.Visibility = ViewStates.Visible;
                _loaderAnimation.PlayAnimation();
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

        public override void OnResume()
        {
            base.OnResume();
            SubscribeToViewEvents();
        }

        public override void OnPause()
        {
            UnsubscribeFromViewEvents();
            base.OnPause();
        }

        public override void OnStop()
        {
            UnsubscribeFromViewEvents();
            base.OnStop();
        }

        public override void OnDestroyView()
        {
            UnsubscribeFromViewEvents();
            ReleaseControls();
            base.OnDestroyView();
        }

        public override void OnDestroy()
        {
            Cleanup();
            base.OnDestroy();
        }

        protected virtual void ReleaseControls()
        {
        }

        public virtual void Cleanup()
        {
            IsMovingToModal = false;

            UnsubscribeFromViewEvents();

            _loaderListener?.Dispose();
            _loaderListener = null;

            _progressBar = null;
            _loaderAnimation = null;

            if (_ownsContainer)
            {
                Container?.Dispose();
            }
            Container = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Cleanup();
            }
            base.Dispose(disposing);
        }
    }
}
