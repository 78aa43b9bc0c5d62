// Stand-in for AndroidX RecyclerView's androidx.recyclerview.widget.RecyclerView: a list view that
// takes its items from the app's Adapter. Every item is created and bound through the adapter
// (OnCreateViewHolder for its view type, OnBindViewHolder for its position) and shown as a child
// view; a change (adapter, layout manager, decoration, or one the adapter notifies) binds the items
// again on the next frame (a post to the main looper), keeping the holders whose type stays.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace AndroidX.RecyclerView.Widget
{
    [Register("androidx/recyclerview/widget/RecyclerView", DoNotGenerateAcw = true)]
    public partial class RecyclerView : ViewGroup
    {
        public const int NoPosition = -1;

        readonly List<ViewHolder> holders = new List<ViewHolder>();
        readonly List<ItemDecoration> decorations = new List<ItemDecoration>();
        readonly List<OnScrollListener> scrollListeners = new List<OnScrollListener>();
        Adapter adapter;
        LayoutManager layout;
        bool layoutRequested;

        public RecyclerView(Context context) : base(context)
        {
        }

        public RecyclerView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            // As Android: app:layoutManager names the layout manager class the list makes for itself
            // (a short name is one of this package's).
            var name = attrs?.GetAttributeValue("http://schemas.android.com/apk/res-auto", "layoutManager");
            if (!string.IsNullOrEmpty(name))
                SetLayoutManager((LayoutManager)Activator.CreateInstance(typeof(RecyclerView).Assembly.GetType("AndroidX.RecyclerView.Widget." + name.Substring(name.LastIndexOf('.') + 1), true), context, attrs, 0, 0));
        }

        public RecyclerView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        protected RecyclerView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public bool HasFixedSize { get; set; }

        public virtual void SetAdapter(Adapter newAdapter)
        {
            if (adapter == newAdapter)
                return;
            if (adapter != null) {
                adapter.Observers.Remove(this);
                Clear();
            }
            adapter = newAdapter;
            if (adapter != null) {
                adapter.Observers.Add(this);
            }
            RequestBind();
        }

        public virtual void SetLayoutManager(LayoutManager layoutManager)
        {
            if (layout != null)
                layout.RecyclerView = null;
            layout = layoutManager;
            if (layout != null)
                layout.RecyclerView = this;
            RequestBind();
        }

        public void AddItemDecoration(ItemDecoration decor)
        {
            decorations.Add(decor);
            RequestBind();
        }

        public void AddOnScrollListener(OnScrollListener listener) => scrollListeners.Add(listener);

        public void RemoveOnScrollListener(OnScrollListener listener) => scrollListeners.Remove(listener);

        /// <summary>The user scrolled the list (the host's swipe): its scroll listeners hear by how much.</summary>
        protected override void OnScrollChanged(int l, int t, int oldl, int oldt)
        {
            base.OnScrollChanged(l, t, oldl, oldt);
            foreach (var listener in scrollListeners.ToArray())
                listener.OnScrolled(this, l - oldl, t - oldt);
        }

        public virtual void ScrollToPosition(int position)
        {
        }

        public override ViewGroup.LayoutParams GenerateLayoutParams(IAttributeSet attrs) => new LayoutParams(Context, attrs);

        public int GetChildAdapterPosition(View child)
        {
            var holder = holders.FirstOrDefault(h => h.ItemView == child);
            return holder?.Position ?? NoPosition;
        }

        void Clear()
        {
            foreach (var h in holders) {
                RemoveView(h.ItemView);
                h.Position = NoPosition;
            }
            holders.Clear();
        }

        /// <summary>As Android's requestLayout: the layout pass runs once, on the next frame.</summary>
        void RequestBind()
        {
            if (layoutRequested)
                return;
            layoutRequested = true;
            new Handler(Looper.MainLooper).Post(() => {
                layoutRequested = false;
                Bind();
            });
        }

        /// <summary>Creates or rebinds the view of every item of the adapter (as a layout pass does).</summary>
        void Bind()
        {
            if (adapter == null || layout == null)
                return;
            var count = adapter.ItemCount;
            var state = new State(count);
            for (var position = 0; position < count; position++) {
                var type = adapter.GetItemViewType(position);
                ViewHolder holder = position < holders.Count ? holders[position] : null;
                if (holder == null || holder.ItemViewType != type) {
                    if (holder != null)
                        RemoveView(holder.ItemView);
                    holder = adapter.OnCreateViewHolder(this, type)
                        ?? throw new Java.Lang.IllegalStateException("Adapter.OnCreateViewHolder returned null");
                    holder.ItemViewType = type;
                    if (position < holders.Count)
                        holders[position] = holder;
                    else
                        holders.Add(holder);
                    if (holder.ItemView.Parent is ViewGroup old && old != this)
                        old.RemoveView(holder.ItemView);
                    if (holder.ItemView.Parent == null) {
                        var p = holder.ItemView.LayoutParameters;
                        AddView(holder.ItemView, position, p as LayoutParams ?? (p != null ? new LayoutParams(p) : new LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent)));
                    }
                }
                holder.Position = position;
                adapter.OnBindViewHolder(holder, position, new List<Java.Lang.Object>());
                if (holder.ItemView.LayoutParameters is LayoutParams lp)
                    layout.CheckLayoutParams(lp);
            }
            while (holders.Count > count) {
                var extra = holders[holders.Count - 1];
                holders.RemoveAt(holders.Count - 1);
                RemoveView(extra.ItemView);
                extra.Position = NoPosition;
            }
            foreach (var d in decorations)
                foreach (var h in holders)
                    d.GetItemOffsets(new Rect(), h.ItemView, this, state);
            foreach (var l in scrollListeners.ToArray())
                l.OnScrolled(this, 0, 0);
        }

        [Register("androidx/recyclerview/widget/RecyclerView$ViewHolder", DoNotGenerateAcw = true)]
        public abstract class ViewHolder : Java.Lang.Object
        {
            protected ViewHolder(View itemView)
            {
                ItemView = itemView ?? throw new Java.Lang.IllegalArgumentException("itemView may not be null");
            }

            protected ViewHolder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            public View ItemView { get; }

            internal int Position { get; set; } = NoPosition;

            public int AdapterPosition => Position;

            public int LayoutPosition => Position;

            public int BindingAdapterPosition => Position;

            public int ItemViewType { get; internal set; }
        }

        [Register("androidx/recyclerview/widget/RecyclerView$Adapter", DoNotGenerateAcw = true)]
        public abstract class Adapter : Java.Lang.Object
        {
            internal readonly List<RecyclerView> Observers = new List<RecyclerView>();

            protected Adapter()
            {
            }

            protected Adapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            public abstract int ItemCount { get; }

            public abstract ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType);

            public abstract void OnBindViewHolder(ViewHolder holder, int position);

            public virtual void OnBindViewHolder(ViewHolder holder, int position, IList<Java.Lang.Object> payloads) => OnBindViewHolder(holder, position);

            public virtual int GetItemViewType(int position) => 0;

            public virtual long GetItemId(int position) => NoPosition;

            void Changed()
            {
                foreach (var r in Observers.ToArray())
                    r.RequestBind();
            }

            public void NotifyDataSetChanged() => Changed();

            public void NotifyItemInserted(int position) => Changed();

            public void NotifyItemRemoved(int position) => Changed();

            public void NotifyItemRangeInserted(int positionStart, int itemCount) => Changed();
        }

        [Register("androidx/recyclerview/widget/RecyclerView$LayoutManager", DoNotGenerateAcw = true)]
        public abstract class LayoutManager : Java.Lang.Object
        {
            protected LayoutManager()
            {
            }

            protected LayoutManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            internal RecyclerView RecyclerView { get; set; }

            public int Width => RecyclerView?.Width ?? 0;

            public int ItemCount => RecyclerView?.adapter?.ItemCount ?? 0;

            public virtual bool CheckLayoutParams(LayoutParams lp) => lp != null;
        }

        [Register("androidx/recyclerview/widget/RecyclerView$LayoutParams", DoNotGenerateAcw = true)]
        public class LayoutParams : MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height)
            {
            }

            public LayoutParams(Context c, IAttributeSet attrs) : base(c, attrs)
            {
            }

            public LayoutParams(ViewGroup.LayoutParams source) : base(source)
            {
            }
        }

        [Register("androidx/recyclerview/widget/RecyclerView$State", DoNotGenerateAcw = true)]
        public class State : Java.Lang.Object
        {
            internal State(int itemCount)
            {
                ItemCount = itemCount;
            }

            public int ItemCount { get; }
        }

        [Register("androidx/recyclerview/widget/RecyclerView$ItemDecoration", DoNotGenerateAcw = true)]
        public abstract class ItemDecoration : Java.Lang.Object
        {
            protected ItemDecoration()
            {
            }

            protected ItemDecoration(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            public virtual void GetItemOffsets(Rect outRect, View view, RecyclerView parent, State state) => outRect.Set(0, 0, 0, 0);
        }

        [Register("androidx/recyclerview/widget/RecyclerView$OnScrollListener", DoNotGenerateAcw = true)]
        public abstract class OnScrollListener : Java.Lang.Object
        {
            protected OnScrollListener()
            {
            }

            protected OnScrollListener(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            public virtual void OnScrolled(RecyclerView recyclerView, int dx, int dy)
            {
            }
        }
    }
}
