/*
 * Base view holder for a list row that shows a cell's title and runs the cell's main interaction
 * command when the row is tapped; subclasses only supply the text view id.
 */
using Android.Views;
using Android.Widget;
using DradaDor.Base.Commands;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using System;

namespace DradaDor.Droid.Base
{
	public abstract class SimpleInteractiveViewHolderBase<T> : ViewHolderBase<T> where T : ISimpleInteractiveCellViewModel
	{
		TextView _nameTextView;

		IAsyncCommand _itemSelectedAsyncCommand;

		protected abstract int NameTextViewId { get; }

		protected SimpleInteractiveViewHolderBase(View itemView) : base(itemView)
		{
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

		void OnItemViewClick(object sender, System.EventArgs e)
		{
			// The command runs without awaiting, with the cell view model's ErrorHandler for
			// failures; after ClearControls or Cleanup the field is null and a tap does nothing.
			_itemSelectedAsyncCommand?.Let(command => TaskUtilities.FireAndForgetSafeAsync(command.ExecuteAsync(), CellViewModel.ErrorHandler));
		}

		protected override void FindControls(View view)
		{
			base.FindControls(view);
			_nameTextView = view.FindViewById<TextView>(NameTextViewId);
		}

		/// <summary>
		/// Shows the cell's title, and a tap on the row runs the cell's main interaction.
		/// </summary>
		protected override void SetupControls()
		{
			base.SetupControls();
			_nameTextView?.Let(p => p.Text = CellViewModel?.Title ?? string.Empty);
			// The command is captured at bind time, so a row rebound to another cell runs that
			// cell's command.
			_itemSelectedAsyncCommand = CellViewModel?.MainInteractionAsyncCommand;
		}

		protected override void ClearControls()
		{
			base.ClearControls();
			_nameTextView?.Let(p => p.Text = string.Empty);
			_itemSelectedAsyncCommand = null;
		}

		protected override void Cleanup()
		{
			base.Cleanup();

			_itemSelectedAsyncCommand = null;
			_nameTextView = null;
		}
	}
}
