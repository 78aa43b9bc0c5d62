/*
 * Rebuilds a NotificationParameter from the seven string extras and three flags that
 * NotificationDetailsParameterWriter sets. It returns a parameter even for a null intent, in which
 * case every string is null and each flag takes its fallback.
 */
using Android.Content;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Droid.Base;
using DradaDor.Models.Engagement;

namespace DradaDor.Droid.Core.Parameters
{
    public class NotificationDetailsParameterReader : ViewModelParameterReaderBase
    {
        public NotificationDetailsParameterReader(Intent intent) : base(intent)
        {
        }
        protected override object ReadInternal(Intent intent)
        {
            var idExtra = intent?.GetStringExtra("IdExtra");
            var imageUrlExtra = intent?.GetStringExtra("ImageUrlExtra");
            var titleExtra = intent?.GetStringExtra("TitleExtra");
            var descriptionExtra = intent?.GetStringExtra("DescriptionExtra");            
            var dateExtra = intent?.GetStringExtra("DateExtra");            
            var buttonTitleExtra = intent?.GetStringExtra("ButtonTitleExtra");
            var buttonWebsiteExtra = intent?.GetStringExtra("ButtonWebsiteExtra");
            // With no IsUnread extra, or no intent, the notification counts as unread. IsDeleted
            // and IsDeeplinkNavigation fall back to false.
            var isUnread = intent?.GetBooleanExtra("IsUnread", true) ?? true;
            var isDeleted = intent?.GetBooleanExtra("IsDeleted", false) ?? false;
            var isDeeplinkNavigation = intent?.GetBooleanExtra("IsDeeplinkNavigation", false) ?? false;

            // The arguments are passed by position, so their order must match the constructor's
            // parameters, or values land in the wrong fields.
            return new NotificationParameter(idExtra, imageUrlExtra, titleExtra, descriptionExtra, dateExtra, buttonTitleExtra, buttonWebsiteExtra, isUnread, isDeleted, isDeeplinkNavigation);

        }
    }
}
