/*
 * Builds display strings for affiliate listings: a postal address, a distance with its unit, and a
 * list of category titles. The address is filled into a localized template and then stripped of
 * the blank and comma clutter that empty parts leave behind. The distance text picks a template
 * variant depending on whether categories follow it, and it uses SubMetricDistance in the
 * affiliate's own Metric unit.
 */
using System;
using System.Collections.Generic;
using DradaDor.Localization;
using DradaDor.Models;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Helpers
{
    public static class AffiliateHelper
    {
        private const string StringSeparator = ", ";

        /// <summary>
        /// A null address gives an empty string rather than throwing.
        /// </summary>
        public static string GetFormattedAddress(this Address address)
        {
            // Format address
            var finalString = string.Empty;
            if (address != null)
            {
                finalString = string.Format(Strings.Affiliates_List_Text_FormattedAddress, 
                    address.StreetNumber, 
                    address.Street, 
                    address.City, 
                    address.ZipCode);

                // Empty address parts leave extra spaces and commas in the template, and the
                // cleanup removes them.
                finalString = RemoveUselessChars(finalString);
            }

            // Return formatted address
            return finalString;
        }

        private static string RemoveUselessChars(string entry)
        {
            // First check for empty string
            var finalString = string.Empty;
            if (!string.IsNullOrEmpty(entry))
            {
                // Each Replace runs once, so a run of three spaces only shrinks to two. After the
                // replacements, spaces, then commas, then spaces again are trimmed from both ends,
                // so a result such as " , Paris," becomes "Paris".
                finalString = entry
                    .Replace("  ", " ")
                    .Replace(" ,", ",")
                    .Replace(",,", ",")
                    .TrimStart().TrimEnd()
                    .TrimStart(',').TrimEnd(',')
                    .TrimStart().TrimEnd();
            }

            // Return formatted string
            return finalString;
        }

        /// <summary>
        /// Kilometers and miles are rounded to one decimal in the current UI culture, so 1.26 km
        /// reads "1.3" or "1,3". Any Metric value not listed gives an empty string.
        /// </summary>
        public static string GetFormattedDistanceMetric(double distance, Metric metric)
        {
            // Format distance with correct unit
            var finalString = string.Empty;
            switch (metric)
            {
                case Metric.Kilometers:
                    finalString = Math.Round(distance, 1).ToString(System.Globalization.CultureInfo.CurrentUICulture) 
                                  + " " + Strings.Metric_Kilometers_Short;
                    break;
                case Metric.Meters:
                    // Meters and yards drop the fraction by truncation, so 999.9 gives 999, not
                    // 1000.
                    finalString = ((int)distance).ToString() 
                                  + " " + Strings.Metric_Meters_Short;
                    break;
                case Metric.Miles:
                    finalString = Math.Round(distance, 1).ToString(System.Globalization.CultureInfo.CurrentUICulture) 
                                  + " " + Strings.Metric_Miles_Short;
                    break;
                case Metric.Yards:
                    finalString = ((int)distance).ToString() 
                                  + " " + Strings.Metric_Yards_Short;
                    break;
            }

            return finalString;
        }
        
        public static string GetFormattedDistance(this Affiliate affiliate)
        {
            // An unknown distance (NaN) shows nothing at all.
            if (affiliate.DistanceToUser.IsNaN())
            {
                return string.Empty;
            }
            
            var distance = GetFormattedDistanceMetric(affiliate.SubMetricDistance, affiliate.Metric);

            var hasCategories = affiliate.Categories?.Count > 0;
            
            var finalString = string.Empty;
            // The separator variant of the template is used only when categories will follow. A
            // negative distance matches neither branch and yields an empty string.
            if (affiliate.DistanceToUser.Kilometers() >= 0 && hasCategories)
            {
                finalString = string.Format(Strings.Affiliates_List_Text_DistanceDetails_WithSeparator, distance);
            }
            else if (affiliate.DistanceToUser.Kilometers() >= 0 && !hasCategories)
            {
                finalString = string.Format(Strings.Affiliates_List_Text_DistanceDetail, distance);
            }

            return finalString;
        }
        
        /// <summary>
        /// A null or empty list gives an empty string. Otherwise the titles are joined in list
        /// order with ", ".
        /// </summary>
        public static string GetFormattedCategories(this IReadOnlyList<Category> categories)
        {
            var categoriesString = string.Empty;
            if (categories != null && categories.Count > 0)
            {
                var strings = new string[categories.Count];
                for (var i = 0; i < categories.Count; i++)
                {
                    strings[i] = categories[i].Title;
                }

                categoriesString = StringsHelper.ConcatenateStringsWithSeparator(StringSeparator, strings);
            }

            return categoriesString;
        }
    }
}
