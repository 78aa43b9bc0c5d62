namespace DradaDor.Models.Configuration
{
    /// <summary>
    /// Configures the reveal card info page
    /// </summary>
    public class RevealCardInfo
    {
        /// <summary>
        /// Gets or sets the autoconnect target if the card can be revealed from an external webpage.
        /// Its value depends if the autoconnect target is for the in-app or external browser.
        /// </summary>
        public string AutoconnectTarget { get; set; }
    }
}
