// Stand-in for Android's android.view.Window (Mono.Android): an activity's window, holding the decor
// view (the tree's root) with the content frame (android.R.id.content) the layout goes into.
using System;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Widget;

namespace Android.Views
{
    [Register("android/view/Window", DoNotGenerateAcw = true)]
    public class Window : Java.Lang.Object
    {
        readonly Context context;
        FrameLayout decor;
        FrameLayout content;

        internal Window(Context context)
        {
            this.context = context;
        }

        void Build()
        {
            if (decor != null)
                return;
            decor = new FrameLayout(context) { AttachedWindow = this };
            content = new FrameLayout(context) { Id = Android.Resource.Id.Content };
            decor.AddView(content);
        }

        public Context Context => context;

        internal Android.OS.IBinder Token { get; } = new Android.OS.Binder();

        public View DecorView {
            get {
                Build();
                return decor;
            }
        }

        /// <summary>The content frame: what SetContentView fills.</summary>
        public ViewGroup ContentParent {
            get {
                Build();
                return content;
            }
        }

        /// <summary>
        /// Whether the window's views are attached to it. An activity's window attaches them at its
        /// first traversal, after the activity first resumes (views added before wait until then).
        /// </summary>
        internal bool Attached { get; private set; } = true;

        internal void DeferAttach() => Attached = false;

        internal void Attach()
        {
            if (Attached)
                return;
            Attached = true;
            if (decor != null)
                ViewGroup.AttachTree(decor);
        }

        bool visible;

        /// <summary>Whether the window is on screen (its activity started and not stopped); its views hear of each change.</summary>
        public bool IsVisible {
            get => visible;
            internal set {
                if (visible == value)
                    return;
                visible = value;
                decor?.DispatchWindowVisibilityChanged(value ? ViewStates.Visible : ViewStates.Gone);
            }
        }

        public View CurrentFocus { get; internal set; }

        public string Title { get; private set; }

        public SoftInput SoftInputMode { get; private set; }

        public WindowManagerFlags Flags { get; private set; }

        public int StatusBarColor { get; private set; }

        public int NavigationBarColor { get; private set; }

        public WindowManagerLayoutParams Attributes { get; set; } = new WindowManagerLayoutParams();

        public LayoutInflater LayoutInflater => LayoutInflater.From(context);

        public void SetContentView(int layoutResID)
        {
            ContentParent.RemoveAllViews();
            LayoutInflater.Inflate(layoutResID, content, true);
        }

        public void SetContentView(View view)
        {
            ContentParent.RemoveAllViews();
            content.AddView(view);
        }

        public View FindViewById(int id) => DecorView.FindViewById(id);

        public T FindViewById<T>(int id) where T : View => DecorView.FindViewById<T>(id);

        public void SetTitle(Java.Lang.ICharSequence title) => Title = title?.ToString();

        public void SetTitle(string title) => Title = title;

        public void SetSoftInputMode([GeneratedEnum] SoftInput mode) => SoftInputMode = mode;

        public void AddFlags([GeneratedEnum] WindowManagerFlags flags) => Flags |= flags;

        public void ClearFlags([GeneratedEnum] WindowManagerFlags flags) => Flags &= ~flags;

        public void SetFlags([GeneratedEnum] WindowManagerFlags flags, [GeneratedEnum] WindowManagerFlags mask) => Flags = (Flags & ~mask) | (flags & mask);

        public void SetStatusBarColor(Android.Graphics.Color color) => StatusBarColor = color.ToArgb();

        public void SetNavigationBarColor(Android.Graphics.Color color) => NavigationBarColor = color.ToArgb();

        public void SetBackgroundDrawable(Drawable drawable) => DecorView.Background = drawable;

        public void SetBackgroundDrawableResource(int resId) => DecorView.SetBackgroundResource(resId);

        public void SetLayout(int width, int height)
        {
        }

        public void SetGravity([GeneratedEnum] GravityFlags gravity)
        {
        }

        public void SetDimAmount(float amount)
        {
        }
    }

    [Register("android/view/WindowManager$LayoutParams", DoNotGenerateAcw = true)]
    public class WindowManagerLayoutParams : ViewGroup.LayoutParams
    {
        public WindowManagerLayoutParams() : base(MatchParent, MatchParent)
        {
        }

        public float ScreenBrightness { get; set; } = -1f;

        public GravityFlags Gravity { get; set; }

        public WindowManagerFlags Flags { get; set; }

        public SoftInput SoftInputMode { get; set; }

        public float DimAmount { get; set; }
    }
}
