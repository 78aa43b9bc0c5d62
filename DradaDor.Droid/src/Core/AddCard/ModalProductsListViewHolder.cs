/*
 * Shows one product row and reports taps. A click runs the shared selection command with the row's
 * adapter position. SetupControls writes the title and, for a selected product, the highlighted
 * background and the visible check mark. SetupControls only turns the selected look on.
 * ClearControls turns it back off, restoring the plain background, an empty title and an invisible
 * check mark.
 */
using Android.Views;
using Android.Widget;
using DradaDor.Base.Commands;
using DradaDor.Base.Utilities;
using DradaDor.Droid.Base;
using DradaDor.Core.Modules.AddCard;

namespace DradaDor.Droid.Core.AddCard
{
    public class ModalProductsListViewHolder : ViewHolderBase<ProductCellViewModel>
    {
        private RelativeLayout _productCellLayout;
        private TextView _productNameTextView;
        private ImageView _productCheckImageView;
        /// <summary>
        /// Shared command from the adapter; it receives the row position, not the product itself.
        /// </summary>
        private IAsyncCommand<int> _itemSelectedAsyncCommand;

        public ModalProductsListViewHolder(View itemView, IAsyncCommand<int> itemSelectedCommand) : base(itemView)
        {
            _itemSelectedAsyncCommand = itemSelectedCommand;
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            ItemView.Click += OnItemViewClick;
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            ItemView.Click -= OnItemViewClick;
        }

        /// <summary>
        /// AdapterPosition is read at click time, so it reflects the row's current place in the
        /// adapter. RecyclerView reports -1 (NO_POSITION) while the row has no bound position.
        /// Errors go to the cell view model's ErrorHandler.
        /// </summary>
        private void OnItemViewClick(object sender, System.EventArgs e)
        {
            if (_itemSelectedAsyncCommand is {} command)
                TaskUtilities.FireAndForgetSafeAsync(command.ExecuteAsync(AdapterPosition), CellViewModel.ErrorHandler);
        }

        protected override void FindControls(View view)
        {
            base.FindControls(view);

            _productCellLayout = view.FindViewById<RelativeLayout>(Resource.Id.product_cell_wrapper);
            _productNameTextView = view.FindViewById<TextView>(Resource.Id.product_name_textview);
            _productCheckImageView = view.FindViewById<ImageView>(Resource.Id.product_check);
        }

        /// <summary>
        /// Unselected products change nothing here, so the plain look must already be in place from
        /// ClearControls.
        /// </summary>
        protected override void SetupControls()
        {
            base.SetupControls();

            if (_productNameTextView != null)
                _productNameTextView.Text = CellViewModel.Title;

            if (CellViewModel.IsSelected)
                _productCellLayout?.SetBackgroundResource(Resource.Color.backgroundColorPrimaryLight);

            if (CellViewModel.IsSelected && _productCheckImageView != null)
                _productCheckImageView.Visibility = ViewStates.Visible;
        }

        protected override void ClearControls()
        {
            base.ClearControls();

            if (_productNameTextView != null)
                _productNameTextView.Text = string.Empty;

            // Invisible rather than Gone keeps the check mark's space, so titles line up across
            // selected and unselected rows.
            _productCellLayout?.SetBackgroundResource(Resource.Color.backgroundVariant);

            if (_productCheckImageView != null)
                _productCheckImageView.Visibility = ViewStates.Invisible;
        }

        /// <summary>
        /// Drops the command and view references after base cleanup; the click handler then does
        /// nothing because the command is null.
        /// </summary>
        protected override void Cleanup()
        {
            base.Cleanup();

            _itemSelectedAsyncCommand = null;

            _productNameTextView = null;
            _productCellLayout = null;
            _productCheckImageView = null;
        }
    }
}
