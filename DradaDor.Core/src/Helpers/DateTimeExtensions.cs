/*
 * Turns nullable dates into localized display text. ToFormatedString picks a format template from
 * GetDateFormat by the date's age and fills it with the local time. ToNotificationFormatString
 * joins the culture's short date and short time with a literal word. Both return an empty string
 * when the date has no value.
 */
using System;

using DradaDor.Localization;

namespace DradaDor.Core.Helpers
{
    public static class DateTimeExtensions
    {
        public static string ToFormatedString(this DateTime? updateDate)
        {
            string updateText = string.Empty;
            if (updateDate.HasValue)
            {
                var date = updateDate.Value;
                // The template is chosen from the raw value, but the value put into it is
                // converted to local time first.
                updateText = string.Format(GetDateFormat(date), date.ToLocalTime());
            }
            return updateText;
        }

        private static string GetDateFormat(this DateTime dateTime)
        {
            var now = DateTime.UtcNow;
            string updatDate;
            // Anything older than one day uses the more-than-24h template; otherwise the calendar
            // date is compared with the current UTC date to pick today or yesterday.
            if (now - dateTime > TimeSpan.FromDays(1))
            {
                updatDate = Strings.CardInformations_LastUpdate_More_Than_24h;
            }
            else
            {
                updatDate = dateTime.Date == now.Date
                    ? Strings.CardInformations_LastUpdate_Today
                    : Strings.CardInformations_LastUpdate_Yesterday;
            }
            return updatDate;
        }

        public static string ToNotificationFormatString(this DateTime? dateTime)
        {
            string notificationFormatedDateTime = string.Empty;
            if (!dateTime.HasValue)
            {
                return notificationFormatedDateTime;
            }

            string dateText = dateTime.HasValue ? dateTime.Value.Date.ToString("d") : null;
            string timeText = dateTime.Value.ToShortTimeString();
            if (!string.IsNullOrWhiteSpace(dateText) && !string.IsNullOrWhiteSpace(timeText))
            {
                notificationFormatedDateTime = $"{dateText} at {timeText}";
            }
            return notificationFormatedDateTime;
        }
    }
}
