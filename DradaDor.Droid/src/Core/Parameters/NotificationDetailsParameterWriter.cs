/*
 * Writes a NotificationParameter into intent extras under the keys
 * NotificationDetailsParameterReader reads, covering seven text fields and three boolean flags.
 * WriteInternal forwards straight to a static helper that does its own checks. A null intent, or a
 * parameter that is not a NotificationParameter, returns before anything is written.
 */
using Android.Content;
using Java.Util;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Droid.Base;
using DradaDor.Models.Engagement;

namespace DradaDor.Droid.Core.Parameters
{
    public class NotificationDetailsParameterWriter : ViewModelParameterWriterBase
    {
        public NotificationDetailsParameterWriter(Intent intent) : base(intent)
        {
        }

        protected override void WriteInternal(Intent intent, object parameter)
        {
            PutContactUsMessageParametersExtras(intent, parameter);
        }

        static void PutContactUsMessageParametersExtras(Intent intent, object parameter)
        {
            if (intent == null || parameter is not NotificationParameter notification) return;
            intent?.PutExtra("IdExtra", notification.Id);
            intent?.PutExtra("ImageUrlExtra", notification.PictureUrl);                
            intent?.PutExtra("TitleExtra", notification.Title);                
            intent?.PutExtra("DescriptionExtra", notification.Description);                
            // The reader fetches DateExtra with GetStringExtra, so the stored value comes back
            // only if it was put as a string.
            intent?.PutExtra("DateExtra", notification.Date);                
            intent?.PutExtra("ButtonTitleExtra", notification.ButtonTitle);                
            intent?.PutExtra("ButtonWebsiteExtra", notification.ButtonWebsite);                
            // The flags are stored as booleans so the reader's GetBooleanExtra finds them. If
            // IsUnread were missing, it would read back as true.
            intent?.PutExtra("IsUnread", notification.IsUnread);
            intent?.PutExtra("IsDeleted", notification.IsDeleted);
            intent?.PutExtra("IsDeeplinkNavigation", notification.IsDeeplinkNavigation);

        }
    }
}
