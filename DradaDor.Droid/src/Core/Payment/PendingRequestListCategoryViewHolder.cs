/*
 * Binds a category header row of the pending request list by putting the cell view model's Title
 * into a single text view; Cleanup drops that reference.
 */
#nullable enable

using Android.Runtime;
using Android.Views;
using Android.Widget;
using DradaDor.Core.Modules.Payment;
using DradaDor.Droid.Base;

namespace DradaDor.Droid.Core.Payment
{
    public class PendingRequestListCategoryViewHolder : ViewHolderBase<PendingRequestListCategoryCellViewModel>
    {
        private TextView? _titleText;

        protected override void FindControls(View? view)
        {
            base.FindControls(view);

            _titleText = view?.FindViewById<TextView>(Resource.Id.Payment_PendingRequestList_Details_CategoryHeaderTextView);
        }

        protected override void SetupControls()
        {
            base.SetupControls();

            if (_titleText != null)
            {
                // A missing cell view model gives null text, which leaves the header empty.
                _titleText.Text = CellViewModel?.Title;
            }
        }

        protected override void Cleanup()
        {
            base.Cleanup();

            _titleText = null;
        }

        public PendingRequestListCategoryViewHolder(View itemView)
            : base(itemView)
        {
        }
    }
}
