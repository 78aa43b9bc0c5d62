// Stand-in for Android's android.view.ViewGroup (Mono.Android): a view holding child views, with
// the layout params types.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
    [Register("android/view/ViewGroup", DoNotGenerateAcw = true)]
    public abstract class ViewGroup : View, IViewParent, IViewManager
    {
        readonly List<View> children = new List<View>();

        protected ViewGroup(Context context) : base(context)
        {
        }

        protected ViewGroup(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected ViewGroup(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        protected ViewGroup(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
        }

        protected ViewGroup(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public int ChildCount => children.Count;

        public View GetChildAt(int index) => index >= 0 && index < children.Count ? children[index] : null;

        public int IndexOfChild(View child) => children.IndexOf(child);

        public bool ClipChildren { get; set; } = true;

        public bool ClipToPadding { get; set; } = true;

        public DescendantFocusability DescendantFocusability { get; set; }

        public event EventHandler<ChildViewAddedEventArgs> ChildViewAdded;

        public event EventHandler<ChildViewRemovedEventArgs> ChildViewRemoved;

        public virtual void AddView(View child) => AddView(child, -1, child?.LayoutParameters);

        public virtual void AddView(View child, int index) => AddView(child, index, child?.LayoutParameters);

        public virtual void AddView(View child, LayoutParams @params) => AddView(child, -1, @params);

        public virtual void AddView(View child, int width, int height) => AddView(child, -1, new LayoutParams(width, height));

        public virtual void AddView(View child, int index, LayoutParams @params)
        {
            if (child == null)
                throw new Java.Lang.IllegalArgumentException("Cannot add a null child view to a ViewGroup");
            if (child.Parent != null)
                throw new Java.Lang.IllegalStateException("The specified child already has a parent. You must call removeView() on the child's parent first.");
            if (@params != null)
                child.LayoutParameters = @params;
            else if (child.LayoutParameters == null)
                child.LayoutParameters = GenerateDefaultLayoutParams();
            if (index < 0 || index > children.Count)
                children.Add(child);
            else
                children.Insert(index, child);
            child.Parent = this;
            OnViewAdded(child);
            ChildViewAdded?.Invoke(this, new ChildViewAddedEventArgs(this, child));
            if (Window?.Attached == true)
                AttachTree(child);
        }

        internal static void AttachTree(View v)
        {
            // Children the view adds while it is being attached are attached as they are added.
            var children = (v as ViewGroup)?.children.ToArray();
            v.DispatchAttached(null);
            foreach (var c in children ?? new View[0])
                AttachTree(c);
        }

        internal static void DetachTree(View v)
        {
            if (v is ViewGroup g)
                foreach (var c in g.children.ToArray())
                    DetachTree(c);
            v.DispatchDetached();
        }

        internal override void DispatchWindowVisibilityChanged(ViewStates visibility)
        {
            base.DispatchWindowVisibilityChanged(visibility);
            foreach (var c in children.ToArray())
                c.DispatchWindowVisibilityChanged(visibility);
        }

        public void UpdateViewLayout(View view, LayoutParams @params) => view.LayoutParameters = @params;

        public virtual void RemoveView(View view)
        {
            if (view == null || !children.Remove(view))
                return;
            var attached = Window?.Attached == true;
            view.Parent = null;
            OnViewRemoved(view);
            ChildViewRemoved?.Invoke(this, new ChildViewRemovedEventArgs(this, view));
            if (attached)
                DetachTree(view);
        }

        public void RemoveViewAt(int index) => RemoveView(GetChildAt(index));

        public void RemoveViewInLayout(View view) => RemoveView(view);

        public virtual void RemoveAllViews()
        {
            foreach (var c in children.ToArray())
                RemoveView(c);
        }

        public void RemoveAllViewsInLayout() => RemoveAllViews();

        public virtual void OnViewAdded(View child)
        {
        }

        public virtual void OnViewRemoved(View child)
        {
        }

        protected virtual LayoutParams GenerateDefaultLayoutParams() => new LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent);

        public virtual LayoutParams GenerateLayoutParams(IAttributeSet attrs) => new MarginLayoutParams(LayoutParams.MatchParent, LayoutParams.WrapContent);

        protected virtual bool CheckLayoutParams(LayoutParams p) => p != null;

        internal override View FindViewTraversal(int id)
        {
            if (Id == id)
                return this;
            foreach (var c in children) {
                var found = c.FindViewTraversal(id);
                if (found != null)
                    return found;
            }
            return null;
        }

        internal override View FindViewWithTagTraversal(Java.Lang.Object tag)
        {
            if (Equals(Tag, tag))
                return this;
            foreach (var c in children) {
                var found = c.FindViewWithTagTraversal(tag);
                if (found != null)
                    return found;
            }
            return null;
        }

        public virtual void RequestDisallowInterceptTouchEvent(bool disallowIntercept)
        {
        }

        public override bool DispatchTouchEvent(MotionEvent e) => base.DispatchTouchEvent(e);

        public class ChildViewAddedEventArgs : EventArgs
        {
            public ChildViewAddedEventArgs(View parent, View child)
            {
                Parent = parent;
                Child = child;
            }

            public View Parent { get; }

            public View Child { get; }
        }

        public class ChildViewRemovedEventArgs : EventArgs
        {
            public ChildViewRemovedEventArgs(View parent, View child)
            {
                Parent = parent;
                Child = child;
            }

            public View Parent { get; }

            public View Child { get; }
        }

        [Register("android/view/ViewGroup$LayoutParams", DoNotGenerateAcw = true)]
        public class LayoutParams : Java.Lang.Object
        {
            public const int MatchParent = -1;
            public const int FillParent = -1;
            public const int WrapContent = -2;

            public LayoutParams(int width, int height)
            {
                Width = width;
                Height = height;
            }

            public LayoutParams(Context c, IAttributeSet attrs) : this(MatchParent, WrapContent)
            {
            }

            public LayoutParams(LayoutParams source) : this(source?.Width ?? WrapContent, source?.Height ?? WrapContent)
            {
            }

            protected LayoutParams(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            public int Width { get; set; }

            public int Height { get; set; }
        }

        [Register("android/view/ViewGroup$MarginLayoutParams", DoNotGenerateAcw = true)]
        public class MarginLayoutParams : LayoutParams
        {
            public MarginLayoutParams(int width, int height) : base(width, height)
            {
            }

            public MarginLayoutParams(Context c, IAttributeSet attrs) : base(c, attrs)
            {
            }

            public MarginLayoutParams(LayoutParams source) : base(source)
            {
                if (source is MarginLayoutParams m)
                    SetMargins(m.LeftMargin, m.TopMargin, m.RightMargin, m.BottomMargin);
            }

            protected MarginLayoutParams(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            public int LeftMargin { get; set; }

            public int TopMargin { get; set; }

            public int RightMargin { get; set; }

            public int BottomMargin { get; set; }

            public int MarginStart {
                get => LeftMargin;
                set => LeftMargin = value;
            }

            public int MarginEnd {
                get => RightMargin;
                set => RightMargin = value;
            }

            public void SetMargins(int left, int top, int right, int bottom)
            {
                LeftMargin = left;
                TopMargin = top;
                RightMargin = right;
                BottomMargin = bottom;
            }
        }
    }

    [Register("android/view/ViewParent", "", "Android.Views.IViewParentInvoker")]
    public interface IViewParent : IJavaObject
    {
        IViewParent Parent { get; }

        void RequestDisallowInterceptTouchEvent(bool disallowIntercept);
    }

    [Register("android/view/ViewManager", "", "Android.Views.IViewManagerInvoker")]
    public interface IViewManager : IJavaObject
    {
        void AddView(View view, ViewGroup.LayoutParams @params);

        void RemoveView(View view);

        void UpdateViewLayout(View view, ViewGroup.LayoutParams @params);
    }
}
