/*
 * Binds a keypad's deletion cell. It always shows the close icon, and on tap it starts the cell
 * view model's main command and fades the cell back in from half opacity.
 */
using System;
using System.Threading.Tasks;
using Android.Views;
using DradaDor.Droid.Base;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using DradaDor.Core.Modules.SCA;

namespace DradaDor.Droid.Core.SCA
{
    public class DeletionViewHolder : ViewHolderBase<DeletionCellViewModel>
    {
        private ImageView _deletionCellImageView;

        public DeletionViewHolder(View itemView) : base(itemView)
        {
        }

        protected override void FindControls(View view)
        {
            base.FindControls(view);
            _deletionCellImageView = ItemView?.FindViewById<ImageView>(Resource.Id.deletionCellImageView);
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();
            if (ItemView != null)
            {
                ItemView.Click += ItemViewOnClick;
            }
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();
            if (ItemView != null)
            {
                ItemView.Click -= ItemViewOnClick;
            }
        }

        /// <summary>
        /// Dims the cell to 0.5 and starts MainInteractionAsyncCommand without awaiting it, so the
        /// fade runs alongside the command. Each pass waits at least 1 ms and adds 0.05, so 0.5
        /// reaches 1.0 in about 10 passes. The loop stops early if ItemView becomes null.
        /// </summary>
        private async void ItemViewOnClick(object sender, EventArgs e)
        {
            if (ItemView != null)
            {
                ItemView.Alpha = 0.5F;
            }
            CellViewModel?.MainInteractionAsyncCommand?.ExecuteAsync();

            while (ItemView != null && ItemView.Alpha < 1F)
            {
                await Task.Delay(1);
                ItemView.Alpha = ItemView.Alpha + 0.05F;
            }
        }

        public override void BindData(object data)
        {
            base.BindData(data);
            // The data goes only to the base; the icon is the same for every cell.
            _deletionCellImageView?.SetImageResource(Resource.Drawable.Icons_Close_Black_24);
        }

        protected override void Cleanup()
        {
            base.Cleanup();
            _deletionCellImageView?.Dispose();
            _deletionCellImageView = null;
        }
    }
}
