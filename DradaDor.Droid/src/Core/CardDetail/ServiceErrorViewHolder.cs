/*
 * Shows a service error in a list row: a title and a message from the view model, plus an image
 * chosen from the error kind. The context from the constructor is used only for that image lookup
 * and is released with the views in Cleanup.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using DradaDor.Core.Helpers;
using DradaDor.Core.Modules.CardDetail;
using DradaDor.Droid.Base;
using DradaDor.Droid.Helpers;

namespace DradaDor.Droid.Core.CardDetail
{
    internal class ServiceErrorViewHolder : ViewHolderBase<ErrorCellViewModel>
    {
        private Context? _context;

        private TextView? _errorTitleTextView;
        private TextView? _errorTextView;
        private ImageView? _errorImageView;

        /// <summary>
        /// Takes the view before the context, the reverse of the constructor order used by
        /// CardInformationViewHolder and TransactionViewHolder.
        /// </summary>
        public ServiceErrorViewHolder(View itemView, Context context) : base(itemView)
        {
            _context = context;
        }

        protected override void FindControls(View view)
        {
            base.FindControls(view);

            _errorTitleTextView = view.FindViewById<TextView>(Resource.Id.service_error_title_text_view);
            _errorTextView = view.FindViewById<TextView>(Resource.Id.service_error_text_view);
            _errorImageView = view.FindViewById<ImageView>(Resource.Id.service_error_image_view);
        }

        protected override void SetupControls()
        {
            base.SetupControls();

            if (_errorTitleTextView != null)
            {
                _errorTitleTextView.Text = CellViewModel.Title;
            }

            if (_errorTextView != null)
            {
                _errorTextView.Text = CellViewModel.Message;
            }

            // When the helper returns no id, the image view keeps whatever image it already had.
            // The title and message are read without null checks, so the row must be bound first.
            int? errorKindImageResourceID = ImageHelper.GetServiceErrorKindImageId(CellViewModel.ServiceErrorKind, _context);
            if (errorKindImageResourceID != null)
            {
                _errorImageView?.SetImageResource(errorKindImageResourceID.Value);
            }
        }

        protected override void Cleanup()
        {
            base.Cleanup();

            _context = null;
            _errorTitleTextView = null;
            _errorTextView = null;
            _errorImageView = null;
        }
    }
}
