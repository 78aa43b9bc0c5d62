// Stand-in for AndroidX RecyclerView's androidx.recyclerview.widget.DividerItemDecoration: a divider
// line between the items (drawing only: no offsets of its own here).
using System;
using Android.Content;
using Android.Runtime;

namespace AndroidX.RecyclerView.Widget
{
    [Register("androidx/recyclerview/widget/DividerItemDecoration", DoNotGenerateAcw = true)]
    public class DividerItemDecoration : RecyclerView.ItemDecoration
    {
        public const int Horizontal = 0;
        public const int Vertical = 1;

        public DividerItemDecoration(Context context, int orientation)
        {
            Orientation = orientation;
        }

        public int Orientation { get; }
    }
}
