/*
 * Renders one delivery platform row: the platform name in a TextView and its image loaded with
 * Glide. The holder itself is the request listener for that load. Tapping the row runs the cell's
 * main interaction command. When the image arrives, the listener switches the icon to FitCenter
 * and clears its layout background. The click handler is attached and removed in matching
 * Subscribe and Unsubscribe overrides.
 */
using Android.Views;
using Android.Widget;
using Bumptech.Glide;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.Discover.Edps;
using DradaDor.Droid.Base;

namespace DradaDor.Droid.Core.Discover.Dorrerio
{
    public class DeliveryPlatformViewHolder : ViewHolderBase<DeliveryPlatformCellViewModel>,
        global::Bumptech.Glide.Request.IRequestListener
    {
        private TextView _deliveryUrl;
        private ImageView _deliveryIcon;

        public DeliveryPlatformViewHolder(View itemView) : base(itemView)
        {
        }


        protected override void FindControls(View view)
        {
            base.FindControls(view);
            _deliveryUrl = ItemView.FindViewById<TextView>(Resource.Id.delivery_url);
            _deliveryIcon = ItemView.FindViewById<ImageView>(Resource.Id.delivery_icon);
        }

        protected override void SetupControls()
        {
            base.SetupControls();

            if (_deliveryUrl != null)
            {
                _deliveryUrl.Text = CellViewModel?.Name;
            }

            if (_deliveryIcon != null)
            {
                // Override asks Glide to size the image to the row's current pixel width and
                // height. The same mipmap resource is shown while loading and when the load fails.
                Glide.With(ItemView.Context)
                    .Load(CellViewModel.ImageUrl)
                    .AddListener(this)
                    .Override(ItemView.Width, ItemView.Height)
                    .Placeholder(Resource.Mipmap.indentifain_emj)
                    .Error(Resource.Mipmap.indentifain_emj)
                    .Into(_deliveryIcon);
            }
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
        /// The command is reached through a cast to InteractiveCellViewModel, and the task it
        /// returns is not awaited.
        /// </summary>
        private void ItemViewOnClick(object sender, global::System.EventArgs e)
        {
            ((InteractiveCellViewModel)CellViewModel)?.MainInteractionAsyncCommand?.ExecuteAsync();
        }

        protected override void Cleanup()
        {
            base.Cleanup();

            _deliveryUrl = null;
            _deliveryIcon = null;
        }

        /// <summary>
        /// Returning false lets Glide continue with its own failure handling, so the Error drawable
        /// is shown.
        /// </summary>
        public bool OnLoadFailed(Bumptech.Glide.Load.Engine.GlideException p0, Java.Lang.Object p1, Bumptech.Glide.Request.Target.ITarget p2, bool p3)
        {
            return false;
        }

        /// <summary>
        /// Returning false lets Glide still put the loaded image into the ImageView. This callback
        /// only adjusts the view's scale type and background.
        /// </summary>
        public bool OnResourceReady(Java.Lang.Object p0, Java.Lang.Object p1, Bumptech.Glide.Request.Target.ITarget p2, Bumptech.Glide.Load.DataSource p3, bool p4)
        {
            if (_deliveryIcon == null)
            {
                return false;
            }
            _deliveryIcon.SetScaleType(ImageView.ScaleType.FitCenter);
            _deliveryIcon.Background = null;

            return false;
        }
    }
}
