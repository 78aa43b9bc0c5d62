/*
 * A GridLayoutManager that forces every child's width to an equal share of the RecyclerView's
 * width.
 */
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using AndroidX.RecyclerView.Widget;
using System;

namespace DradaDor.Droid.Controls
{
    /// <summary>
    /// The AutofitGridLayoutManager.
    /// </summary>
    public class AutofitGridLayoutManager : GridLayoutManager
    {
        protected AutofitGridLayoutManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public AutofitGridLayoutManager(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
        }

        public AutofitGridLayoutManager(Context context, int spanCount) : base(context, spanCount)
        {
        }

        public AutofitGridLayoutManager(Context context, int spanCount, int orientation, bool reverseLayout) : base(context, spanCount, orientation, reverseLayout)
        {
        }

        public override bool CheckLayoutParams(RecyclerView.LayoutParams lp)
        {
            // RecyclerView calls this to validate a child's layout params, and here it also
            // overwrites the width with Width / SpanCount using integer division. For example,
            // 1080 px over 4 spans gives 270, and 1000 over 3 gives 333 with 1 px left over.
            // Returning true accepts every params object, so none is replaced by generated params.
            lp.Width = Width / SpanCount;
            return true;
        }
    }
}
