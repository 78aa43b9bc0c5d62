/*
 * Maps each map action to the localized banner or button text shown on the affiliates map.
 */
using DradaDor.Localization;
using DradaDor.Models.Enums.Affiliates;

namespace DradaDor.Core.Helpers
{
    public static class MapActionStringHelper
    {
        /// <summary>
        /// No state is kept; the result depends only on the action and the current localized
        /// Strings values.
        /// </summary>
        public static string GetMapActionText(MapAction mapAction)
        {
            // Starts empty, so any MapAction value without a case below returns an empty string
            // instead of throwing.
            string mapActionText = string.Empty;
            switch (mapAction)
            {
                case MapAction.Loading:
                    mapActionText = Strings.Affiliates_Banner_Loading;
                    break;
                case MapAction.NoDataConnection:
                    mapActionText = Strings.Affiliates_Banner_NoDataConnection;
                    break;
                case MapAction.NoService:
                    mapActionText = Strings.Affiliates_Banner_ServiceUnReachable;
                    break;
                case MapAction.TimeOut:
                    mapActionText = Strings.Affiliates_Banner_Timeout;
                    break;
                case MapAction.SearchThisArea:
                    mapActionText = Strings.Affiliates_Search_This_Area_Button;
                    break;
                case MapAction.MoreResult:
                    mapActionText = Strings.Affiliates_Load_More_Button;
                    break;
            }

            return mapActionText;
        }
    }
}
