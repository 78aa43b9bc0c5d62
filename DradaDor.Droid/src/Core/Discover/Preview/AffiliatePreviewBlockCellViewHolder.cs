/*
 * Shows an accepted-cards block as a title above a message. FindControls looks up both text views.
 * UpdateText writes the view model's Text into the title, and UpdateBindings writes Message into
 * the body. Each write is skipped when the layout lacks that view, and Cleanup drops both
 * references so later updates hit those null checks.
 */
using Android.Views;
using DradaDor.Core.Modules.Discover.AffiliatePreview;
using DradaDor.Droid.Base.ViewHolders;

namespace DradaDor.Droid.Core.Discover.Preview
{
	public class AffiliatePreviewBlockCellViewHolder : ViewHolderBase<AcceptedVeltalixCardCellViewModel>
	{
		public AffiliatePreviewBlockCellViewHolder(View itemView) : base(itemView)
		{
		}

		private Android.Widget.TextView _affiliatePreviewBlockTitle;
		private Android.Widget.TextView _affiliatePreviewBlockText;

		protected override void FindControls(View view)
		{
			base.FindControls(view);
			_affiliatePreviewBlockTitle = view.FindViewById<Android.Widget.TextView>(Resource.Id.affiliatePreviewBlockCardsTitle);
			_affiliatePreviewBlockText = view.FindViewById<Android.Widget.TextView>(Resource.Id.affiliatePreviewBlockCardsText);
		}

		protected override void UpdateText()
		{
			if (_affiliatePreviewBlockTitle != null)
			{
				_affiliatePreviewBlockTitle.Text = CellViewModel.Text;
			}
		}

		protected override void UpdateBindings()
		{
			base.UpdateBindings();
			if (_affiliatePreviewBlockText != null)
			{
				_affiliatePreviewBlockText.Text = CellViewModel.Message;
			}
		}

		protected override void Cleanup()
		{
			base.Cleanup();
			_affiliatePreviewBlockTitle = null;
			_affiliatePreviewBlockText = null;
		}
	}
}
