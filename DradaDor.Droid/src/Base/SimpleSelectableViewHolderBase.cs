/*
 * Adds a selection look to the tappable name row: FindControls looks up a background layout and a
 * check image by subclass-supplied ids, then binding and each IsSelected change pick the selected
 * or unselected style, and recycling sets a separate cleared style. Subclasses can override
 * SelectCell and UnselectCell to change either style.
 */
using Android.Views;
using Android.Widget;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;

namespace DradaDor.Droid.Base
{
    public abstract partial class SimpleSelectableViewHolderBase<T> : SimpleInteractiveViewHolderBase<T> where T : ISimpleSelectableCellViewModel
	{
		/// <summary>
		/// Stays null when the layout lacks CellViewId, so each use goes through a null check.
		/// </summary>
		RelativeLayout _cellRelativeView;

		protected abstract int CellViewId { get; }

		protected abstract int CheckImageViewId { get; }

		protected ImageView CheckImageView { get; private set; }

		protected SimpleSelectableViewHolderBase(View itemView) : base(itemView)
		{
		}

		protected override void FindControls(View view)
		{
			base.FindControls(view);
			_cellRelativeView = view.FindViewById<RelativeLayout>(CellViewId);
			CheckImageView = view.FindViewById<ImageView>(CheckImageViewId);
		}

		protected override void SetupControls()
		{
			base.SetupControls();
			// Applies the selection state when binding, because recycled rows keep their old
			// background.
			UpdateSelection();
		}

		/// <summary>
		/// A missing view model counts as unselected, so an unbound row shows the transparent
		/// background and a gone check.
		/// </summary>
		void UpdateSelection()
		{
			if (CellViewModel != null && CellViewModel.IsSelected)
			{
				SelectCell();
			}
			else
			{
				UnselectCell();
			}
		}

		protected virtual void SelectCell()
		{
			_cellRelativeView?.SetBackgroundResource(Resource.Color.simple_selectable_cell_background);
			if(CheckImageView != null)
			{
				CheckImageView.Visibility = ViewStates.Visible;
			}
		}

		/// <summary>
		/// Gone, unlike the Invisible used when clearing, so the check frees its layout space.
		/// </summary>
		protected virtual void UnselectCell()
		{
			_cellRelativeView?.SetBackgroundResource(Resource.Color.transparent_selectable_cell_background);
			if (CheckImageView != null)
			{
				CheckImageView.Visibility = ViewStates.Gone;
			}
		}

		protected override void OnViewModelPropertyChanged(string propertyName)
		{
			base.OnViewModelPropertyChanged(propertyName);
			// Only IsSelected changes redraw the selection.
			if (propertyName == nameof(CellViewModel.IsSelected))
			{
				UpdateSelection();
			}
		}

		protected override void ClearControls()
		{
			base.ClearControls();
			// The cleared state differs from unselected: a white background and an invisible check
			// that still takes up layout space, instead of gone.
			_cellRelativeView?.SetBackgroundResource(Resource.Color.white);
			if (CheckImageView != null)
			{
				CheckImageView.Visibility = ViewStates.Invisible;
			}
		}

		protected override void Cleanup()
		{
			base.Cleanup();
			// After this, the null checks make later selection calls skip the view work.
			_cellRelativeView = null;
			CheckImageView = null;
		}
	}
}
