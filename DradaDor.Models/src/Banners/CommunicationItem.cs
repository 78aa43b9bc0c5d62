namespace DradaDor.Models.Banners
{
    /// <summary>
    /// Banner content model. AutoConnect can be assigned, for example by a deserializer, but this
    /// type exposes no way to read it back.
    /// </summary>
    public class CommunicationItem
    {
        private bool _autoConnect;

        // The reference of the banner
        public string Reference { get; set; }

        // The title of the banner
        public string Title { get; set; }

        /// <summary>
        /// The body of the banner
        /// </summary>
        public string Body { get; set; }

        /// <summary>
        /// The image url of the banner
        /// </summary>
        public string ImageUrl { get; set; }

        /// <summary>
        /// The action url of the banner
        /// </summary>
        public string ActionUrl { get; set; }

        /// <summary>
        /// The call to action label of the banner
        /// </summary>
        public string ActionLabel { get; set; }

        /// <summary>
        /// Set-only. The value lands in _autoConnect and is not readable through this class.
        /// </summary>
        public bool AutoConnect { set => _autoConnect = value; }
    }
}
