/*
 * Builds localized last-update text for a non-nullable DateTime by picking a format template from
 * its age and filling it with the local time.
 */
using System;

using DradaDor.Localization;

namespace DradaDor.Core.Helpers
{
    public static class LastUpdateHelper
    {
        public static string ToLastUpdate(this DateTime updateDate)
        {
            // Format last update message
            return string.Format(GetDateFormat(updateDate), updateDate.ToLocalTime());
        }

        private static string GetDateFormat(DateTime dateTime)
        {
            string format;
            // Dates more than two days old use the more-than-24h template.
            if ((DateTime.UtcNow - dateTime) > TimeSpan.FromDays(2))
            {
                format = Strings.CardInformations_LastUpdate_More_Than_24h;
            }
            else
            {
                // Only the day-of-month numbers are compared, against the current UTC day.
                format = dateTime.Day == DateTime.UtcNow.Day ? Strings.CardInformations_LastUpdate_Today : Strings.CardInformations_LastUpdate_Yesterday;
            }

            return format;
        }
    }
}
