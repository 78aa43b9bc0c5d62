/*
 * Concrete selectable row holder that maps the base's name text, cell and check image ids to this
 * app's cell layout resources.
 */
using Android.Views;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;

namespace DradaDor.Droid.Base
{
	public class SimpleSelectableViewHolder : SimpleSelectableViewHolderBase<ISimpleSelectableCellViewModel>
	{
		protected override int NameTextViewId => Resource.Id.cellTextView;

		protected override int CellViewId => Resource.Id.cellRelativeView;

		protected override int CheckImageViewId => Resource.Id.checkImageView;

		public SimpleSelectableViewHolder(View itemView) : base(itemView)
		{
		}
	}
}
