/*
 * Adapter that renders only no-card-content cells. Each position's view type comes from its cell
 * view model's CellType, and any type other than NoCardContent gets an empty placeholder holder.
 */
using Android.Runtime;
using Android.Views;
using Java.Lang;
using DradaDor.Core.Modules.Home;
using DradaDor.Droid.Base.Adapters;
using AndroidX.RecyclerView.Widget;


namespace DradaDor.Droid.Core.HomePage
{
    public class NoCardContentAdapter : AdapterBase
    {
        public NoCardContentAdapter() : base()
        {
        }

        public NoCardContentAdapter(System.IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override int GetItemViewType(int position)
        {
            // An out-of-range position reports type 0 instead of indexing past the end of
            // CellViewModels.
            if (!IsPositionValid(position))
                return 0;
            return (int)(HomeCellType)CellViewModels[position].CellType;
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            RecyclerView.ViewHolder holder = null;
            if (viewType == (int)HomeCellType.NoCardContent)
            {
                holder = new NoCardContentCellViewHolder(LayoutInflater.From(parent.Context)?.Inflate(Resource.Layout.cell_no_card_content, parent, false));
            }
            else
            {
                // An unknown type gets a plain View with no layout, so the row exists but shows
                // nothing.
                holder = new DefaultViewHolder(new View(parent.Context));
            }
            return holder;
        }
    }
}
