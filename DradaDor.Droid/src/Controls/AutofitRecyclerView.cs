/*
 * A RecyclerView that keeps a grid layout manager. When android:columnWidth is given, each measure
 * pass sets the number of columns to as many columns of that width as fit in the measured width.
 */
using System;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using Android.Util;
using AndroidX.RecyclerView.Widget;

namespace DradaDor.Droid.Controls
{
    public class AutofitRecyclerView : RecyclerView
    {
        /// <summary>
        /// Column width in pixels. -1 means unset, which keeps the grid at its initial single
        /// column.
        /// </summary>
        private int _columnWidth = -1;
        private AutofitGridLayoutManager _manager;

        protected AutofitRecyclerView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public AutofitRecyclerView(Context context) : base(context)
        {
            Initialize(context, null);
        }

        public AutofitRecyclerView(Context context, IAttributeSet attributeSet) : base(context, attributeSet)
        {
            Initialize(context, attributeSet);
        }

        public AutofitRecyclerView(Context context, IAttributeSet attributeSet, int defaultStyle) : base(context, attributeSet, defaultStyle)
        {
            Initialize(context, attributeSet);
        }

        private void Initialize(Context context, IAttributeSet attributeSet)
        {
            if (attributeSet != null)
            {
                int[] attrsArray = {Android.Resource.Attribute.ColumnWidth};
                var array = context.ObtainStyledAttributes(attributeSet, attrsArray);
                // Pixel size of the only requested attribute, at index 0, or -1 when it is absent.
                _columnWidth = array.GetDimensionPixelSize(0, -1);
                array.Recycle();
            }

            _manager = new AutofitGridLayoutManager(context, 1);
            SetLayoutManager(_manager);
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
            if (_columnWidth <= 0)
            {
                return;
            }

            // Integer division drops the remainder: a width of 1080 px with 300 px columns gives
            // 3, and a width of 200 px gives 0, which is raised to 1.
            var spanCount = System.Math.Max(1, MeasuredWidth / _columnWidth);
            _manager.SpanCount = spanCount;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            // The fields are reset only on an explicit dispose; the finalizer path leaves the
            // manager alone.
            if (!disposing) { return; }
            _columnWidth = -1;
            if (_manager != null)
            {
                _manager.Dispose();
                _manager = null;
            }
        }
    }
}
