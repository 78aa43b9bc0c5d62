// Stand-in for Android's android.view.View (Mono.Android): a view's state (id, visibility, enabled,
// selection, tag, layout params, position in the tree) and its events, without rendering.
// Host: PerformClick / PerformLongClick act as the user's taps.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
    [Register("android/view/View", DoNotGenerateAcw = true)]
    public class View : Java.Lang.Object
    {
        public const int NoId = -1;

        ViewStates visibility = ViewStates.Visible;
        bool enabled = true;
        Dictionary<int, Java.Lang.Object> keyedTags;

        public View(Context context)
        {
            Context = context;
        }

        public View(Context context, IAttributeSet attrs) : this(context)
        {
        }

        public View(Context context, IAttributeSet attrs, int defStyleAttr) : this(context)
        {
        }

        public View(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : this(context)
        {
        }

        /// <summary>Inflates the layout into root (attached to it when root is given).</summary>
        public static View Inflate(Context context, int resource, ViewGroup root) => LayoutInflater.From(context).Inflate(resource, root);

        protected View(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public Context Context { get; }

        public Resources Resources => Context?.Resources ?? Resources.App;

        public virtual int Id { get; set; } = NoId;

        public virtual ViewStates Visibility {
            get => visibility;
            set {
                if (visibility == value)
                    return;
                visibility = value;
                OnVisibilityChanged(this, value);
            }
        }

        public virtual bool Enabled {
            get => enabled;
            set => enabled = value;
        }

        public bool Clickable { get; set; }

        public bool LongClickable { get; set; }

        public bool Focusable { get; set; }

        public bool FocusableInTouchMode { get; set; }

        public virtual bool Selected { get; set; }

        public virtual bool Activated { get; set; }

        public bool Pressed { get; set; }

        public bool IsFocused => Window?.CurrentFocus == this;

        public bool HasFocus => IsFocused;

        public Java.Lang.Object Tag { get; set; }

        public Java.Lang.Object GetTag(int key) => keyedTags != null && keyedTags.TryGetValue(key, out var v) ? v : null;

        public void SetTag(int key, Java.Lang.Object tag) => (keyedTags ?? (keyedTags = new Dictionary<int, Java.Lang.Object>()))[key] = tag;

        public string ContentDescription { get; set; }

        public Java.Lang.ICharSequence ContentDescriptionFormatted {
            get => ContentDescription == null ? null : new Java.Lang.String(ContentDescription);
            set => ContentDescription = value?.ToString();
        }

        public float Alpha { get; set; } = 1f;

        public float TranslationX { get; set; }

        public float TranslationY { get; set; }

        public float TranslationZ { get; set; }

        public float ScaleX { get; set; } = 1f;

        public float ScaleY { get; set; } = 1f;

        public float Rotation { get; set; }

        public float Elevation { get; set; }

        public float PivotX { get; set; }

        public float PivotY { get; set; }

        public virtual float GetX() => Left + TranslationX;

        public virtual float GetY() => Top + TranslationY;

        public void SetX(float x) => TranslationX = x - Left;

        public void SetY(float y) => TranslationY = y - Top;

        public int Left { get; set; }

        public int Top { get; set; }

        public int Right { get; set; }

        public int Bottom { get; set; }

        public int Width => Right - Left;

        public int Height => Bottom - Top;

        public int MeasuredWidth { get; private set; }

        public int MeasuredHeight { get; private set; }

        public int PaddingLeft { get; private set; }

        public int PaddingTop { get; private set; }

        public int PaddingRight { get; private set; }

        public int PaddingBottom { get; private set; }

        public int PaddingStart => PaddingLeft;

        public int PaddingEnd => PaddingRight;

        public int MinimumHeight { get; set; }

        public int MinimumWidth { get; set; }

        public int ScrollX { get; set; }

        public int ScrollY { get; set; }

        public bool HapticFeedbackEnabled { get; set; } = true;

        public bool SoundEffectsEnabled { get; set; } = true;

        public bool ClipToOutline { get; set; }

        public ViewGroup.LayoutParams LayoutParameters { get; set; }

        public IViewParent Parent { get; internal set; }

        public Drawable Background { get; set; }

        public ColorStateList BackgroundTintList { get; set; }

        public Drawable Foreground { get; set; }

        public ViewTreeObserver ViewTreeObserver { get; } = new ViewTreeObserver();

        public Handler Handler => new Handler(Looper.MainLooper);

        /// <summary>The window this view's tree is attached to, or null.</summary>
        internal Window Window {
            get {
                View v = this;
                while (v.Parent is View p)
                    v = p;
                return v.AttachedWindow;
            }
        }

        internal Window AttachedWindow { get; set; }

        public bool IsAttachedToWindow => Window?.Attached == true;

        public IBinder WindowToken => Window?.Token;

        /// <summary>Visible itself and every ancestor, in a window that is shown.</summary>
        public bool IsShown {
            get {
                View v = this;
                while (true) {
                    if (v.Visibility != ViewStates.Visible)
                        return false;
                    if (!(v.Parent is View p))
                        return v.AttachedWindow?.IsVisible == true;
                    v = p;
                }
            }
        }

        public View RootView {
            get {
                View v = this;
                while (v.Parent is View p)
                    v = p;
                return v;
            }
        }

        // ---- finding views ----

        public View FindViewById(int id) => id == NoId ? null : FindViewTraversal(id);

        public T FindViewById<T>(int id) where T : View => Cast<T>(FindViewById(id));

        internal static T Cast<T>(View view) where T : View
        {
            if (view == null || view is T)
                return (T) view;
            throw new InvalidCastException($"Unable to convert instance of type '{view.GetType().FullName}' to type '{typeof (T).FullName}'.");
        }

        internal virtual View FindViewTraversal(int id) => Id == id ? this : null;

        public View FindViewWithTag(Java.Lang.Object tag) => FindViewWithTagTraversal(tag);

        internal virtual View FindViewWithTagTraversal(Java.Lang.Object tag) => Equals(Tag, tag) ? this : null;

        // ---- events ----

        public event EventHandler Click;

        public event EventHandler<LongClickEventArgs> LongClick;

        public event EventHandler<TouchEventArgs> Touch;

        public event EventHandler<FocusChangeEventArgs> FocusChange;

        public event EventHandler<LayoutChangeEventArgs> LayoutChange;

        public event EventHandler<KeyEventArgs> KeyPress;

        public event EventHandler<ScrollChangeEventArgs> ScrollChange;

        public event EventHandler<ViewAttachedToWindowEventArgs> ViewAttachedToWindow;

        public event EventHandler<ViewDetachedFromWindowEventArgs> ViewDetachedFromWindow;

        IOnClickListener clickListener;
        IOnLongClickListener longClickListener;
        IOnTouchListener touchListener;
        IOnFocusChangeListener focusChangeListener;

        public void SetOnClickListener(IOnClickListener l)
        {
            clickListener = l;
            Clickable = true;
        }

        public void SetOnLongClickListener(IOnLongClickListener l)
        {
            longClickListener = l;
            LongClickable = true;
        }

        public void SetOnTouchListener(IOnTouchListener l) => touchListener = l;

        public void SetOnFocusChangeListener(IOnFocusChangeListener l) => focusChangeListener = l;

        public bool HasOnClickListeners => clickListener != null || Click != null;

        /// <summary>A tap: the click listener and the Click event, when the view is enabled.</summary>
        public virtual bool PerformClick()
        {
            if (!Enabled)
                return false;
            var handled = false;
            if (clickListener != null) {
                clickListener.OnClick(this);
                handled = true;
            }
            if (Click != null) {
                Click(this, EventArgs.Empty);
                handled = true;
            }
            return handled;
        }

        public bool CallOnClick() => PerformClick();

        public virtual bool PerformLongClick()
        {
            if (!Enabled)
                return false;
            var handled = longClickListener?.OnLongClick(this) ?? false;
            if (LongClick != null) {
                var e = new LongClickEventArgs(true);
                LongClick(this, e);
                handled |= e.Handled;
            }
            return handled;
        }

        public virtual bool DispatchTouchEvent(MotionEvent e)
        {
            if (touchListener != null && touchListener.OnTouch(this, e))
                return true;
            if (Touch != null) {
                var args = new TouchEventArgs(true, e);
                Touch(this, args);
                if (args.Handled)
                    return true;
            }
            return OnTouchEvent(e);
        }

        public virtual bool OnTouchEvent(MotionEvent e)
        {
            if (e.Action == MotionEventActions.Up && (Clickable || HasOnClickListeners))
                return PerformClick();
            return false;
        }

        public virtual bool OnInterceptTouchEvent(MotionEvent ev) => false;

        public bool RequestFocus()
        {
            var window = Window;
            if (window == null)
                return false;
            var old = window.CurrentFocus;
            window.CurrentFocus = this;
            if (old != null && old != this)
                old.FocusChanged(false);
            FocusChanged(true);
            return true;
        }

        public void ClearFocus()
        {
            var window = Window;
            if (window?.CurrentFocus == this) {
                window.CurrentFocus = null;
                FocusChanged(false);
            }
        }

        void FocusChanged(bool hasFocus)
        {
            focusChangeListener?.OnFocusChange(this, hasFocus);
            FocusChange?.Invoke(this, new FocusChangeEventArgs(true, hasFocus));
            OnFocusChanged(hasFocus, FocusSearchDirection.Forward, null);
        }

        protected virtual void OnFocusChanged(bool gainFocus, [GeneratedEnum] FocusSearchDirection direction, Rect previouslyFocusedRect)
        {
        }

        internal void DispatchAttached(Window window)
        {
            OnAttachedToWindow();
            ViewAttachedToWindow?.Invoke(this, new ViewAttachedToWindowEventArgs(this));
        }

        internal void DispatchDetached()
        {
            OnDetachedFromWindow();
            ViewDetachedFromWindow?.Invoke(this, new ViewDetachedFromWindowEventArgs(this));
        }

        // ---- lifecycle hooks of custom views ----

        protected virtual void OnFinishInflate()
        {
        }

        internal void FinishInflate() => OnFinishInflate();

        protected virtual void OnAttachedToWindow()
        {
        }

        protected virtual void OnDetachedFromWindow()
        {
        }

        /// <summary>The window the view is in is shown (Visible) or no longer on screen (Gone).</summary>
        protected virtual void OnWindowVisibilityChanged([GeneratedEnum] ViewStates visibility)
        {
        }

        internal virtual void DispatchWindowVisibilityChanged(ViewStates visibility) => OnWindowVisibilityChanged(visibility);

        protected virtual void OnVisibilityChanged(View changedView, [GeneratedEnum] ViewStates visibility)
        {
        }

        protected virtual void OnDraw(Canvas canvas)
        {
        }

        public virtual void Draw(Canvas canvas) => OnDraw(canvas);

        protected virtual void DispatchDraw(Canvas canvas)
        {
        }

        protected virtual void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
            => SetMeasuredDimension(MeasureSpec.GetSize(widthMeasureSpec), MeasureSpec.GetSize(heightMeasureSpec));

        protected void SetMeasuredDimension(int measuredWidth, int measuredHeight)
        {
            MeasuredWidth = measuredWidth;
            MeasuredHeight = measuredHeight;
        }

        public void Measure(int widthMeasureSpec, int heightMeasureSpec) => OnMeasure(widthMeasureSpec, heightMeasureSpec);

        protected virtual void OnLayout(bool changed, int left, int top, int right, int bottom)
        {
        }

        public virtual void Layout(int l, int t, int r, int b)
        {
            var changed = l != Left || t != Top || r != Right || b != Bottom;
            var (ow, oh) = (Width, Height);
            Left = l;
            Top = t;
            Right = r;
            Bottom = b;
            if (changed)
                OnSizeChanged(Width, Height, ow, oh);
            OnLayout(changed, l, t, r, b);
        }

        protected virtual void OnSizeChanged(int w, int h, int oldw, int oldh)
        {
        }

        protected virtual void OnScrollChanged(int l, int t, int oldl, int oldt)
        {
        }

        protected virtual IParcelable OnSaveInstanceState() => null;

        protected virtual void OnRestoreInstanceState(IParcelable state)
        {
        }

        // ---- drawing state, kept ----

        /// <summary>The drawable state ids (pressed, selected, custom states...): none by default.</summary>
        protected virtual int[] OnCreateDrawableState(int extraSpace) => new int[extraSpace];

        protected static int[] MergeDrawableStates(int[] baseState, int[] additionalState)
        {
            var i = System.Array.IndexOf(baseState, 0);
            if (i < 0)
                i = baseState.Length - additionalState.Length;
            System.Array.Copy(additionalState, 0, baseState, i, System.Math.Min(additionalState.Length, baseState.Length - i));
            return baseState;
        }

        public int[] GetDrawableState() => OnCreateDrawableState(0);

        public void RefreshDrawableState()
        {
        }

        public void SetBackgroundColor(Color color) => Background = new ColorDrawable(color);

        public void SetBackgroundResource(int resid) => Background = resid == 0 ? null : Resources.GetDrawable(resid);

        public void SetBackgroundDrawable(Drawable background) => Background = background;

        public void SetPadding(int left, int top, int right, int bottom)
        {
            PaddingLeft = left;
            PaddingTop = top;
            PaddingRight = right;
            PaddingBottom = bottom;
        }

        public void SetPaddingRelative(int start, int top, int end, int bottom) => SetPadding(start, top, end, bottom);

        public virtual void SetMinimumHeight(int minHeight) => MinimumHeight = minHeight;

        public virtual void SetMinimumWidth(int minWidth) => MinimumWidth = minWidth;

        public void SetLayerType([GeneratedEnum] LayerType layerType, Paint paint)
        {
        }

        public void Invalidate()
        {
        }

        public void PostInvalidate()
        {
        }

        public void RequestLayout()
        {
        }

        public void ForceLayout()
        {
        }

        public void BringToFront()
        {
        }

        public bool PerformHapticFeedback([GeneratedEnum] FeedbackConstants feedbackConstant) => true;

        public void ScrollTo(int x, int y)
        {
            var (ox, oy) = (ScrollX, ScrollY);
            ScrollX = x;
            ScrollY = y;
            OnScrollChanged(x, y, ox, oy);
            ScrollChange?.Invoke(this, new ScrollChangeEventArgs(this, x, y, ox, oy));
        }

        /// <summary>Host: a key pressed (down then up) while this view has focus.</summary>
        public virtual bool DispatchKeyEvent(KeyEvent e)
        {
            if (keyListener != null && keyListener.OnKey(this, e.KeyCode, e))
                return true;
            if (KeyPress != null) {
                var args = new KeyEventArgs(true, e.KeyCode, e);
                KeyPress(this, args);
                return args.Handled;
            }
            return false;
        }

        IOnKeyListener keyListener;

        public void SetOnKeyListener(IOnKeyListener l) => keyListener = l;

        [Register("android/view/View$OnKeyListener", "", "Android.Views.View/IOnKeyListenerInvoker")]
        public interface IOnKeyListener : IJavaObject
        {
            bool OnKey(View v, [GeneratedEnum] Keycode keyCode, KeyEvent e);
        }

        public OverScrollMode OverScrollMode { get; set; }

        public View FocusSearch([GeneratedEnum] FocusSearchDirection direction) => null;

        protected virtual int ComputeVerticalScrollRange() => Height;

        protected virtual int ComputeVerticalScrollExtent() => Height;

        protected virtual int ComputeVerticalScrollOffset() => ScrollY;

        public void ScrollBy(int x, int y) => ScrollTo(ScrollX + x, ScrollY + y);

        public bool CanScrollVertically(int direction) => false;

        public void GetLocationOnScreen(int[] outLocation)
        {
            outLocation[0] = (int) GetX();
            outLocation[1] = (int) GetY();
        }

        public void GetLocationInWindow(int[] outLocation) => GetLocationOnScreen(outLocation);

        public bool GetGlobalVisibleRect(Rect r)
        {
            r.Set(Left, Top, Right, Bottom);
            return IsShown;
        }

        public void GetHitRect(Rect outRect) => outRect.Set(Left, Top, Right, Bottom);

        public void GetDrawingRect(Rect outRect) => outRect.Set(ScrollX, ScrollY, ScrollX + Width, ScrollY + Height);

        public ViewPropertyAnimator Animate() => new ViewPropertyAnimator(this);

        public void ClearAnimation()
        {
        }

        public bool Post(Action action) => Handler.Post(action);

        public bool Post(Java.Lang.IRunnable action) => Handler.Post(action);

        public bool PostDelayed(Action action, long delayMillis) => Handler.PostDelayed(action, delayMillis);

        public bool PostDelayed(Java.Lang.IRunnable action, long delayMillis) => Handler.PostDelayed(action, delayMillis);

        public bool RemoveCallbacks(Java.Lang.IRunnable action)
        {
            Handler.RemoveCallbacks(action);
            return true;
        }

        public WindowInsets RootWindowInsets => new WindowInsets();

        public override string ToString() => GetType().Name + "{" + (Id == NoId ? "no-id" : (ResourceTable.Find(Id)?.name ?? Id.ToString())) + "}";

        // ---- listener interfaces and event args ----

        [Register("android/view/View$OnClickListener", "", "Android.Views.View/IOnClickListenerInvoker")]
        public interface IOnClickListener : IJavaObject
        {
            void OnClick(View v);
        }

        [Register("android/view/View$OnLongClickListener", "", "Android.Views.View/IOnLongClickListenerInvoker")]
        public interface IOnLongClickListener : IJavaObject
        {
            bool OnLongClick(View v);
        }

        [Register("android/view/View$OnTouchListener", "", "Android.Views.View/IOnTouchListenerInvoker")]
        public interface IOnTouchListener : IJavaObject
        {
            bool OnTouch(View v, MotionEvent e);
        }

        [Register("android/view/View$OnFocusChangeListener", "", "Android.Views.View/IOnFocusChangeListenerInvoker")]
        public interface IOnFocusChangeListener : IJavaObject
        {
            void OnFocusChange(View v, bool hasFocus);
        }

        public class LongClickEventArgs : EventArgs
        {
            public LongClickEventArgs(bool handled)
            {
                Handled = handled;
            }

            public bool Handled { get; set; }
        }

        public class TouchEventArgs : EventArgs
        {
            public TouchEventArgs(bool handled, MotionEvent e)
            {
                Handled = handled;
                Event = e;
            }

            public bool Handled { get; set; }

            public MotionEvent Event { get; }
        }

        public class FocusChangeEventArgs : EventArgs
        {
            public FocusChangeEventArgs(bool handled, bool hasFocus)
            {
                Handled = handled;
                HasFocus = hasFocus;
            }

            public bool Handled { get; set; }

            public bool HasFocus { get; }
        }

        public class LayoutChangeEventArgs : EventArgs
        {
        }

        public class KeyEventArgs : EventArgs
        {
            public KeyEventArgs(bool handled, Keycode keyCode, KeyEvent e)
            {
                Handled = handled;
                KeyCode = keyCode;
                Event = e;
            }

            public bool Handled { get; set; }

            public Keycode KeyCode { get; }

            public KeyEvent Event { get; }
        }

        public class ScrollChangeEventArgs : EventArgs
        {
            public ScrollChangeEventArgs(View v, int scrollX, int scrollY, int oldScrollX, int oldScrollY)
            {
                V = v;
                ScrollX = scrollX;
                ScrollY = scrollY;
                OldScrollX = oldScrollX;
                OldScrollY = oldScrollY;
            }

            public View V { get; }

            public int ScrollX { get; }

            public int ScrollY { get; }

            public int OldScrollX { get; }

            public int OldScrollY { get; }
        }

        public class ViewAttachedToWindowEventArgs : EventArgs
        {
            public ViewAttachedToWindowEventArgs(View attachedView)
            {
                AttachedView = attachedView;
            }

            public View AttachedView { get; }
        }

        public class ViewDetachedFromWindowEventArgs : EventArgs
        {
            public ViewDetachedFromWindowEventArgs(View detachedView)
            {
                DetachedView = detachedView;
            }

            public View DetachedView { get; }
        }

        public static class MeasureSpec
        {
            public static int GetSize(int measureSpec) => measureSpec & 0x3fffffff;

            public static MeasureSpecMode GetMode(int measureSpec) => (MeasureSpecMode) (measureSpec & unchecked((int) 0xc0000000));

            public static int MakeMeasureSpec(int size, [GeneratedEnum] MeasureSpecMode mode) => (size & 0x3fffffff) | (int) mode;
        }
    }
}
