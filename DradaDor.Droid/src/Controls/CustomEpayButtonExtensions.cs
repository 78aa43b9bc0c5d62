namespace DradaDor.Droid.Controls
{
    /// <summary>
    /// The Veltalix Pay button set up in the words the digitization screen uses.
    /// </summary>
    public static class CustomEpayButtonExtensions
    {
        /// <summary>
        /// needsIcon is the digitalized look, the logo alone without the title; needsColor is the
        /// enabled (activated) background of that look. The plain look has the title and one
        /// background, as SetupButton gives it.
        /// </summary>
        public static void SetupButton(this CustomEpayButton button, bool needsColor, bool needsIcon)
            => button.SetupButton(isDigitalized: needsIcon, isActivated: needsColor);
    }
}
