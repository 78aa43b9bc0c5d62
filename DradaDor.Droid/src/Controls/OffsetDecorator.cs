using Android.Content;
using Android.Graphics;
using Android.Views;
using AndroidX.RecyclerView.Widget;

namespace DradaDor.Droid.Controls
{
    /// <summary>
    /// Spaces a list's items: each item gets the horizontal offset (a dimension resource) on its
    /// left and right, and the vertical one above and below.
    /// </summary>
    public class OffsetDecorator : RecyclerView.ItemDecoration
    {
        private readonly int _horizontalOffset;
        private readonly int _verticalOffset;

        public OffsetDecorator(Context context, int horizontalOffsetDimensionId, int verticalOffsetDimensionId)
        {
            _horizontalOffset = context.Resources.GetDimensionPixelSize(horizontalOffsetDimensionId);
            _verticalOffset = context.Resources.GetDimensionPixelSize(verticalOffsetDimensionId);
        }

        public override void GetItemOffsets(Rect outRect, View view, RecyclerView parent, RecyclerView.State state)
        {
            outRect.Set(_horizontalOffset, _verticalOffset, _horizontalOffset, _verticalOffset);
        }
    }
}
