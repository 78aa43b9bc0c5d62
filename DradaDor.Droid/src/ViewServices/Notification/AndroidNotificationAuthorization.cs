/*
 * Reports whether the user allows notifications for the whole app, as an already-completed task.
 * It never asks for permission.
 */
using System.Threading.Tasks;
using AndroidX.Core.App;
using DradaDor.Core.Services;
using Plugin.CurrentActivity;

namespace DradaDor.Droid.ViewServices.Notification
{
    public class AndroidNotificationAuthorization : INotificationAuthorization
    {
        public Task<bool> GetAuthorizationAsync()
        {
            return Task.FromResult(NotificationManagerCompat.From(CrossCurrentActivity.Current.AppContext).AreNotificationsEnabled());
        }
    }
}
