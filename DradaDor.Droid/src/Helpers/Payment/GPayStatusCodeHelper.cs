using DradaDor.Localization;

namespace DradaDor.Droid.Helpers.Payment
{
    /// <summary>
    /// Texts of the Google Pay error page, shown when a card could not be added to Google Pay.
    /// </summary>
    public static class GPayStatusCodeHelper
    {
        public static string GetTitleMessage() => Strings.GPay_Error_Title;

        public static string GetMessageText() => Strings.GPay_Error_Message;
    }
}
