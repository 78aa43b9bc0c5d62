/*
 * Shows a social-links block with a title and a tappable website label. UpdateText fills the title
 * from Text, and UpdateBindings fills the website view from WebsiteLabel. Tapping the website text
 * runs OpenWebsiteLinkAsyncCommand through FireAndForgetSafeAsync. SubscribeToEvents and
 * UnsubscribeFromEvents pair the same named handler so the removal matches the addition, and
 * Cleanup drops both view references.
 */
using System;
using Android.Views;
using DradaDor.Base.Utilities;
using DradaDor.Core.Modules.Discover.AffiliatePreview;
using DradaDor.Droid.Base.ViewHolders;

namespace DradaDor.Droid.Core.Discover.Preview
{
	public class AffiliatePreviewSocialBlockCellViewHolder : ViewHolderBase<SocialLinksCellViewModel>
	{
		public AffiliatePreviewSocialBlockCellViewHolder(View itemView) : base(itemView)
		{
		}

		private Android.Widget.TextView _affiliatePreviewSocialBlockTitle;
		private Android.Widget.TextView _affiliatePreviewWebsiteBlockText;

		protected override void FindControls(View view)
		{
			base.FindControls(view);
			_affiliatePreviewSocialBlockTitle = view.FindViewById<Android.Widget.TextView>(Resource.Id.affiliatePreviewSocialBlockTitle);
			_affiliatePreviewWebsiteBlockText = view.FindViewById<Android.Widget.TextView>(Resource.Id.affiliatePreviewWebsiteBlockText);
		}

		protected override void UpdateText()
		{
			if (_affiliatePreviewSocialBlockTitle != null)
			{
				_affiliatePreviewSocialBlockTitle.Text = CellViewModel.Text;
			}
		}

		protected override void UpdateBindings()
		{
			base.UpdateBindings();
			if (_affiliatePreviewWebsiteBlockText != null)
			{
				_affiliatePreviewWebsiteBlockText.Text = CellViewModel.WebsiteLabel;
			}
		}

		protected override void SubscribeToEvents()
		{
			base.SubscribeToEvents();
			// Only the website text is clickable; the title has no handler.
			if (_affiliatePreviewWebsiteBlockText != null)
			{
				_affiliatePreviewWebsiteBlockText.Click += BlockText_Click;
			}
		}

		protected override void UnsubscribeFromEvents()
		{
			base.UnsubscribeFromEvents();
			if (_affiliatePreviewWebsiteBlockText != null)
			{
				_affiliatePreviewWebsiteBlockText.Click -= BlockText_Click;
			}
		}

		/// <summary>
		/// The command is called directly, with no null-conditional steps and no error handler
		/// passed to FireAndForgetSafeAsync. CellViewModel and OpenWebsiteLinkAsyncCommand must
		/// therefore be set whenever the text can be tapped.
		/// </summary>
		private void BlockText_Click(object sender, EventArgs e)
		{
			CellViewModel.OpenWebsiteLinkAsyncCommand.ExecuteAsync().FireAndForgetSafeAsync();
		}

		protected override void Cleanup()
		{
			base.Cleanup();
			_affiliatePreviewSocialBlockTitle = null;
			_affiliatePreviewWebsiteBlockText = null;
		}
	}
}
