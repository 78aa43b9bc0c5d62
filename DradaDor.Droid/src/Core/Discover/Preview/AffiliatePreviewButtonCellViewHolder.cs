/*
 * Shows up to three action buttons (directions, call and place an order) and runs the view model's
 * async commands when they are tapped. FindControls locates the buttons. UpdateBindings sets each
 * button's visibility from a Has flag and gives it a localized label. SubscribeToEvents and
 * UnsubscribeFromEvents attach and detach the same three named handlers. Each handler starts its
 * command and hands the task to FireAndForgetSafeAsync with the view model's ErrorHandler, without
 * awaiting it.
 */
using System;
using System.Threading.Tasks;
using Android.Views;
using AndroidX.AppCompat.Widget;
using DradaDor.Base.Utilities;
using DradaDor.Core.Modules.Discover.AffiliatePreview;
using DradaDor.Droid.Base.ViewHolders;

namespace DradaDor.Droid.Core.Discover.Preview
{
	public class AffiliatePreviewButtonCellViewHolder : ViewHolderBase<ActionButtonsCellViewModel>
	{
		public AffiliatePreviewButtonCellViewHolder(View itemView) : base(itemView)
		{
		}

		private AppCompatButton _directionButton;
		private AppCompatButton _callButton;
		private AppCompatButton _placeAnOrderButton;

		protected override void FindControls(View view)
		{
			base.FindControls(view);
			_directionButton = view.FindViewById<AppCompatButton>(Resource.Id.directionButton);
			_callButton = view.FindViewById<AppCompatButton>(Resource.Id.callButton);
			_placeAnOrderButton = view.FindViewById<AppCompatButton>(Resource.Id.placeAnOrderCallButton);
		}

		protected override void UpdateBindings()
		{
			base.UpdateBindings();
			if (_directionButton != null)
			{
				// Gone rather than Invisible, so a hidden button gives up its space in the row. A
				// reused holder gets its visibility set again on every bind.
				_directionButton.Visibility = CellViewModel.HasDirection ? ViewStates.Visible : ViewStates.Gone;
				_directionButton.Text = DradaDor.Localization.Strings.Affiliates_Detail_Direction_Button;
			}

			if (_callButton != null)
			{
				_callButton.Visibility = CellViewModel.HasPhoneNumber ? ViewStates.Visible : ViewStates.Gone;
				_callButton.Text = DradaDor.Localization.Strings.Call;
			}

			if (_placeAnOrderButton != null)
			{
				_placeAnOrderButton.Visibility = CellViewModel.HasDeliveryPlatforms ? ViewStates.Visible : ViewStates.Gone;
				_placeAnOrderButton.Text = DradaDor.Localization.Strings.Affiliates_Detail_Place_Order_Button;
			}
		}

		/// <summary>
		/// Handlers are named methods rather than lambdas, so the matching -= in
		/// UnsubscribeFromEvents removes exactly what was added here.
		/// </summary>
		protected override void SubscribeToEvents()
		{
			base.SubscribeToEvents();
			if (_directionButton != null)
			{
				_directionButton.Click += OnDirectionButtonClick;
			}

			if (_callButton != null)
			{
				_callButton.Click += OnCallButtonClick;
			}

			if (_placeAnOrderButton != null)
			{
				_placeAnOrderButton.Click += PlaceAnOrderButtonOnClick;
			}
		}

		private void PlaceAnOrderButtonOnClick(object sender, EventArgs e)
		{
			// If the view model or its command is null, task stays null and nothing runs.
			// Otherwise the task is not awaited, and its outcome goes to FireAndForgetSafeAsync
			// together with ErrorHandler.
			Task task = CellViewModel?.PlaceAnOrderAsyncCommand?.ExecuteAsync();
			task?.FireAndForgetSafeAsync(CellViewModel?.ErrorHandler);
		}

		protected override void UnsubscribeFromEvents()
		{
			base.UnsubscribeFromEvents();
			if (_directionButton != null)
			{
				_directionButton.Click -= OnDirectionButtonClick;
			}

			if (_callButton != null)
			{
				_callButton.Click -= OnCallButtonClick;
			}

			if (_placeAnOrderButton != null)
			{
				_placeAnOrderButton.Click -= PlaceAnOrderButtonOnClick;
			}
		}

		/// <summary>
		/// Same pattern as the order handler, but for the directions command.
		/// </summary>
		private void OnDirectionButtonClick(object sender, EventArgs e)
		{
			Task task = CellViewModel?.DirectionAsyncCommand?.ExecuteAsync();
			task?.FireAndForgetSafeAsync(CellViewModel?.ErrorHandler);
		}

		/// <summary>
		/// Same pattern again, for the call command.
		/// </summary>
		private void OnCallButtonClick(object sender, EventArgs e)
		{
			Task task = CellViewModel?.CallAsyncCommand?.ExecuteAsync();
			task?.FireAndForgetSafeAsync(CellViewModel?.ErrorHandler);
		}
		/// <summary>
		/// Dropping the button references makes later bind or subscribe calls pass over them
		/// through the null checks.
		/// </summary>
		protected override void Cleanup()
		{
			base.Cleanup();
			_directionButton = null;
			_callButton = null;
			_placeAnOrderButton = null;
		}
	}
}
