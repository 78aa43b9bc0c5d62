using System;
using Android.Runtime;
using AndroidX.RecyclerView.Widget;

namespace DradaDor.Droid.Controls
{
    /// <summary>
    /// Asks for the next page of a list (LoadMoreEvent) when the user scrolls the last visible
    /// position within VisibleThreshold items of the end (a layout pass, which reports no scroll,
    /// asks for nothing). After asking, it waits until the list has grown past the loading row the
    /// list shows meanwhile before it asks again, so a page that brings nothing new ends the paging.
    /// </summary>
    public class EndlessRecyclerPositionsOnScrollListener : RecyclerView.OnScrollListener
    {
        private const int VisibleThreshold = 5;

        private LinearLayoutManager _layoutManager;
        private int _previousTotalItemCount;
        private bool _isLoading = true;

        public event EventHandler LoadMoreEvent;

        public EndlessRecyclerPositionsOnScrollListener(LinearLayoutManager layoutManager)
        {
            _layoutManager = layoutManager;
        }

        protected EndlessRecyclerPositionsOnScrollListener(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override void OnScrolled(RecyclerView recyclerView, int dx, int dy)
        {
            base.OnScrolled(recyclerView, dx, dy);

            if (_layoutManager == null)
                return;

            var totalItemCount = _layoutManager.ItemCount;
            var lastVisibleItemPosition = _layoutManager.FindLastVisibleItemPosition();

            // A shorter list (e.g. after a refresh) starts the paging over.
            if (totalItemCount < _previousTotalItemCount)
            {
                _previousTotalItemCount = totalItemCount;
                _isLoading = totalItemCount == 0;
            }

            // The list grew past the loading row it shows while a page loads.
            if (_isLoading && totalItemCount > _previousTotalItemCount + 1)
            {
                _isLoading = false;
                _previousTotalItemCount = totalItemCount;
            }

            if (!_isLoading && dy > 0 && lastVisibleItemPosition + VisibleThreshold >= totalItemCount)
            {
                _isLoading = true;
                _previousTotalItemCount = totalItemCount;
                LoadMoreEvent?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                LoadMoreEvent = null;
                _layoutManager = null;
            }

            base.Dispose(disposing);
        }
    }
}
