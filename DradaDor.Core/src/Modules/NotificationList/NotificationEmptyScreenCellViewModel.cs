/*
 * Provides the list row tagged with the empty-screen cell type. Its only content is a localized
 * title, read from the string resources once when the row is constructed.
 */
using System;
using DradaDor.Base.ViewModels.CellViewModels;
using ICellViewModel = DradaDor.Base.ViewModels.ICellViewModel;
using DradaDor.Localization;

namespace DradaDor.Core.Modules.NotificationList
{
    public class NotificationEmptyScreenCellViewModel : CellViewModelBase, ICellViewModel
    {
        public override Enum CellType => NotificationListCellType.EmptyScreen;

        public string EmptyScreenTitle { get; }

        public NotificationEmptyScreenCellViewModel()
        {
            EmptyScreenTitle = Strings.Notifications_Empty_Screen_Title;
        }
    }
}
