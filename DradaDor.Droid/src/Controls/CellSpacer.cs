/*
 * Adds a fixed gap before every RecyclerView item except the first, so space appears only between
 * items: on the left edge for a horizontal layout manager orientation, on the top edge for any
 * other value.
 */
using Android.Graphics;
using Android.Views;
using AndroidX.RecyclerView.Widget;

namespace DradaDor.Droid.Controls
{
   public class CellSpacer : RecyclerView.ItemDecoration
   {
      private readonly int _space;
      private readonly int _orientation;

      public CellSpacer(int space, int orientation)
      {
         _space = space;
         _orientation = orientation;
      }
      public override void GetItemOffsets(Rect outRect, View view, RecyclerView parent, RecyclerView.State state)
      {
         base.GetItemOffsets(outRect, view, parent, state);

         // A null parent also yields position 0, so no offset is added in that case.
         if ((parent?.GetChildAdapterPosition(view) ?? 0) == 0)
         {
            return;
         }

         if (_orientation == LinearLayoutManager.Horizontal)
         {
            outRect.Left = _space;
         }
         else
         {
            outRect.Top = _space;
         }
      }
   }
}
