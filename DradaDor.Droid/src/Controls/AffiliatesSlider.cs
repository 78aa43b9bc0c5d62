/*
 * Two sliding panels built on SlideBase, each naming its own layout while both share one
 * closed-height dimension. The preview slider adds nothing beyond those two resources. The list
 * slider finds a RecyclerView and a SwipeRefreshLayout in its layout and shows an adapter supplied
 * by the caller as a vertical list. It turns the refresh spinner on or off through posted
 * callbacks. Its CleanUp drops the view references and disposes both the adapter and the layout
 * manager, so the adapter handed in belongs to the slider from then on.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using AndroidX.RecyclerView.Widget;
using AndroidX.SwipeRefreshLayout.Widget;

namespace DradaDor.Droid.Controls
{
    public class AffiliatePreviewSlider : SlideBase
    {
        protected override int LayoutId => Resource.Layout.view_affiliate_preview_slider;
        protected override int ClosedDimensionId => Resource.Dimension.slider_affiliate_preview_closed_height_dimension;

        protected AffiliatePreviewSlider(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public AffiliatePreviewSlider(Context context) : this(context, null) { }
        public AffiliatePreviewSlider(Context context, IAttributeSet attrs) : this(context, attrs, 0) { }
        public AffiliatePreviewSlider(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        public AffiliatePreviewSlider(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes) { }
    }

    public class AffiliatesListSlider : SlideBase
    {
        private RecyclerView.Adapter _menuAdapter;
        private RecyclerView _menuRecyclerView;
        private SwipeRefreshLayout _swipeRefreshLayout;
        private LinearLayoutManager _layoutManager;

        protected override int LayoutId => Resource.Layout.view_affiliateslist_slider;
        protected override int ClosedDimensionId => Resource.Dimension.slider_affiliate_preview_closed_height_dimension;

        protected AffiliatesListSlider(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public AffiliatesListSlider(Context context) : this(context, null) { }
        public AffiliatesListSlider(Context context, IAttributeSet attrs) : this(context, attrs, 0) { }
        public AffiliatesListSlider(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        public AffiliatesListSlider(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes) { }

        protected override void FindControls()
        {
            base.FindControls();
            _menuRecyclerView = FindViewById<RecyclerView>(Resource.Id.Menu_Affiliates_RecyclerView);
            _swipeRefreshLayout = FindViewById<SwipeRefreshLayout>(Resource.Id.Menu_Affiliates_SwipeRefreshLayout);
        }

        public void InitMenuAdapter(RecyclerView.Adapter adapter)
        {
            _menuAdapter = adapter;
            // If the views have not been found yet, the adapter is only stored. Nothing in this
            // class attaches it later, so this must run after FindControls.
            if (_menuRecyclerView is null)
            {
                return;
            }

            _layoutManager = new LinearLayoutManager(Context, LinearLayoutManager.Vertical, false);
            // HasFixedSize tells the RecyclerView that its own size does not depend on item
            // changes, which spares it a relayout of itself on each adapter update.
            _menuRecyclerView.HasFixedSize = true;
            _menuRecyclerView.SetLayoutManager(_layoutManager);
            _menuRecyclerView.SetAdapter(_menuAdapter);
        }

        public void SetViewRefreshing(bool isRefreshing)
        {
            if (_swipeRefreshLayout is null)
            {
                return;
            }

            // Both branches are posted so the change runs on the UI thread after any pending work
            // in the view's queue, which lets callers invoke this from other threads.
            if (isRefreshing)
            {
                _swipeRefreshLayout.Post(StartRefreshing);
            }
            else
            {
                _swipeRefreshLayout.Post(FinishRefreshing);
            }
        }

        private void StartRefreshing()
        {
            // Checked again because CleanUp can clear the field between the Post and this callback
            // running.
            if (_swipeRefreshLayout is null)
            {
                return;
            }

            // The layout is enabled only while refreshing, and FinishRefreshing disables it again,
            // so the user cannot pull to refresh between these calls.
            _swipeRefreshLayout.Enabled = true;
            _swipeRefreshLayout.Refreshing = true;
        }

        private void FinishRefreshing()
        {
            if (_swipeRefreshLayout is null)
            {
                return;
            }

            _swipeRefreshLayout.Refreshing = false;
            _swipeRefreshLayout.Enabled = false;
        }

        protected override void CleanUp()
        {
            base.CleanUp();

            _menuRecyclerView = null;
            _swipeRefreshLayout = null;
            // The adapter is disposed here even though the caller created it, so it must not be
            // reused after this slider is cleaned up.
            _menuAdapter?.Dispose();
            _menuAdapter = null;
            _layoutManager?.Dispose();
            _layoutManager = null;
        }
    }
}
