/*
 * Represents one row of the notification list, built from a batch notification model. The
 * constructor copies the model's title, read state and a short-date string into properties, keeps
 * the model itself, and stores the selection command passed in by whoever creates the cell.
 * CellType tags the row as a notification cell, which sets it apart from the empty-screen row that
 * shares the base class.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using DradaDor.Base.Commands;
using DradaDor.Base.ViewModels.CellViewModels;
using ICellViewModel = DradaDor.Base.ViewModels.ICellViewModel;
using DradaDor.Models.BatchInboxNotifications;

namespace DradaDor.Core.Modules.NotificationList
{
    public class NotificationCellViewModel : CellViewModelBase, ICellViewModel
    {
        readonly string _notificationBody;

        public override Enum CellType => NotificationListCellType.Notification;

        public BatchNotificationContent Notification { get; }

        public string NotificationTitle { get; }

        public string NotificationDate { get; }

        /// <summary>
        /// Unlike the other properties, IsUnread has a public setter, so code outside the cell can
        /// change the read state after construction.
        /// </summary>
        public bool IsUnread { get; set; }

        public IAsyncCommand<BatchNotificationContent> SelectNotificationAsyncCommand { get; }

        public NotificationCellViewModel(BatchNotificationContent notification, IAsyncCommand<BatchNotificationContent> selectNotificationAsyncCommand)
        {
            // A null notification returns early, leaving every property at its default (null or
            // false), including the selection command.
            if (notification == null)
            {
                return;
            }

            Notification = notification;
            NotificationTitle = notification.Title;
            // Date is nullable, so a missing date yields a null string; otherwise the standard "d"
            // format gives the short date pattern of the current culture.
            NotificationDate = notification.Date?.ToString("d");
            _notificationBody = notification.Body;
            IsUnread = notification.IsUnread;
            SelectNotificationAsyncCommand = selectNotificationAsyncCommand;
        }

        protected override Task ExecuteMainInteractionAsync(CellViewModelBase cellViewModel)
        {
            var _ = ((ICommand)SelectNotificationAsyncCommand)?.CanExecute(Notification);
            return Task.CompletedTask;
        }
    }
}
