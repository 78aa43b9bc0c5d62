/*
 * Shows one line of text, which the adapter uses for both address and phone rows, by writing the
 * view model's Text into a single TextView. Cleanup drops the reference.
 */
using Android.Views;
using DradaDor.Droid.Base.ViewHolders;

namespace DradaDor.Droid.Core.Discover.Preview
{
	public class AffiliatePreviewSingleCellViewHolder : ViewHolderBase
	{
		public AffiliatePreviewSingleCellViewHolder(View itemView) : base(itemView)
		{
		}

		private Android.Widget.TextView _textView;

		protected override void FindControls(View view)
		{
			base.FindControls(view);
			_textView = view.FindViewById<Android.Widget.TextView>(Resource.Id.affiliatesPreviewEmptySpace);
		}

		protected override void UpdateText()
		{
			if (_textView != null)
			{
				_textView.Text = CellViewModel.Text;
			}
		}

		protected override void Cleanup()
		{
			base.Cleanup();
			_textView = null;
		}
	}
}
