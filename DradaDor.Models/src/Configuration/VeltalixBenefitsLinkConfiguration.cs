using DradaDor.Models.Enums;

namespace DradaDor.Models.Configuration
{
    /// <summary>
    ///  Specifies the Veltalix Benefits link configuration
    /// </summary>
    public class VeltalixBenefitsLinkConfiguration
    {
        /// <summary>
        /// Gets or sets the url or text of the content according to the display tag.
        /// </summary>
        public string Content { get; set; }

        /// <summary>
        /// Gets or sets the autoconnect target if this link should open a web page with an autoconnection query parameter.
        /// </summary>
        public string AutoconnectTarget { get; set; }

        /// <summary>
        /// Gets or sets a specific configuration of the autoconnection process.
        /// </summary>
        public BrowserAuthentificationStrategy BrowserAuthentificationStrategy { get; set; }
    }
}
