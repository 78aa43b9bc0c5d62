/*
 * Supplies the empty-list cell message, choosing between two localized texts according to whether
 * the arrow is visible.
 */
using DradaDor.Base.ViewModels;
using DradaDor.Localization;

namespace DradaDor.Core.Modules.CardsList
{
	public class EmptyCellViewModel : CellViewModelBase
	{
		public string Message { get; }
		public bool IsArrowVisible { get; }

		public EmptyCellViewModel(bool isArrowVisible)
		{
			IsArrowVisible = isArrowVisible;
			Message = isArrowVisible ? Strings.Cards_Text_EmptyListCell : Strings.Cards_Text_EmptyListCell_NoAddCardButton;
		}
	}
}
