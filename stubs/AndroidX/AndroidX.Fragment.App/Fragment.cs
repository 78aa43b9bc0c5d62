// Stand-in for AndroidX Fragment's androidx.fragment.app.Fragment: a part of a screen with its own
// lifecycle, which its FragmentManager drives (OnAttach, OnCreate, OnCreateView, OnViewCreated,
// OnStart, OnResume and back down), its view put into the container view it was added to.
using System;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace AndroidX.Fragment.App
{
    [Register("androidx/fragment/app/Fragment", DoNotGenerateAcw = true)]
    public class Fragment : Java.Lang.Object
    {
        internal enum FragmentState
        {
            Initialized,
            Created,
            ViewCreated,
            Started,
            Resumed,
        }

        FragmentManager childFragmentManager;

        public Fragment()
        {
        }

        protected Fragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        internal FragmentState State { get; set; }

        internal FragmentManager Manager { get; set; }

        internal int ContainerId { get; set; }

        public Bundle Arguments { get; set; }

        public string Tag { get; internal set; }

        public int Id => ContainerId;

        public FragmentActivity Activity => Manager?.HostActivity;

        public Context Context => Manager?.HostActivity;

        public Resources Resources => RequireContext().Resources;

        public View View { get; private set; }

        public Fragment ParentFragment => Manager?.ParentFragment;

        public FragmentManager ChildFragmentManager => childFragmentManager ?? (childFragmentManager = new FragmentManager(this));

        public bool IsAdded => Manager != null && !IsRemoving;

        public bool IsRemoving { get; internal set; }

        public bool IsDetached { get; internal set; }

        public bool IsHidden { get; internal set; }

        public bool IsResumed => State == FragmentState.Resumed;

        public bool IsVisible => IsAdded && !IsHidden && View != null && View.Parent != null && View.Visibility == ViewStates.Visible;

        public FragmentActivity RequireActivity() => Activity ?? throw new Java.Lang.IllegalStateException("Fragment " + this + " not attached to an activity.");

        public Context RequireContext() => Context ?? throw new Java.Lang.IllegalStateException("Fragment " + this + " not attached to a context.");

        public void StartActivity(Intent intent) => RequireActivity().StartActivity(intent);

        public void StartActivityForResult(Intent intent, int requestCode) => RequireActivity().StartActivityFromFragment(this, intent, requestCode);

        // ---- lifecycle (called by the FragmentManager) ----

        public virtual void OnAttach(Context context)
        {
        }

        public virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;

        public virtual void OnViewCreated(View view, Bundle savedInstanceState)
        {
        }

        public virtual void OnActivityCreated(Bundle savedInstanceState)
        {
        }

        public virtual void OnStart()
        {
        }

        public virtual void OnResume()
        {
        }

        public virtual void OnPause()
        {
        }

        public virtual void OnStop()
        {
        }

        public virtual void OnDestroyView()
        {
        }

        public virtual void OnDestroy()
        {
        }

        public virtual void OnDetach()
        {
        }

        public virtual void OnHiddenChanged(bool hidden)
        {
        }

        public virtual void OnSaveInstanceState(Bundle outState)
        {
        }

        public virtual void OnActivityResult(int requestCode, int resultCode, Intent data)
        {
        }

        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Android.Content.PM.Permission[] grantResults)
        {
        }

        internal void CreateView(ViewGroup container)
        {
            View = OnCreateView(LayoutInflater.From(Context), container, null);
            if (View != null) {
                if (container != null && View.Parent == null)
                    container.AddView(View);
                if (IsHidden)
                    View.Visibility = ViewStates.Gone;
                OnViewCreated(View, null);
            }
            OnActivityCreated(null);
        }

        internal void DestroyView()
        {
            childFragmentManager?.DispatchState(FragmentState.Created);
            OnDestroyView();
            if (View?.Parent is ViewGroup parent)
                parent.RemoveView(View);
            View = null;
        }

        internal void Destroy()
        {
            childFragmentManager?.DispatchState(FragmentState.Initialized);
            OnDestroy();
            OnDetach();
        }

        internal void DispatchChildren(FragmentState state) => childFragmentManager?.DispatchState(state);

        public override string ToString() => GetType().Name + (Tag != null ? "{tag=" + Tag + "}" : "");
    }
}
