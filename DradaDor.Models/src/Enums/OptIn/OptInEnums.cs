namespace DradaDor.Models.Enums.OptIn
{
    /// <summary>
    /// Set OptIn categories reference.
    /// </summary>
    public enum OptInCategoryReference : int
    {
        /// <summary>
        /// Unknown OptInReference.
        /// </summary>
        None = 0,

        /// <summary>
        /// General Marketing OptInReference.
        /// </summary>
        GeneralMarketing,

        /// <summary>
        /// Customized Marketing OptInReference.
        /// </summary>
        CustomizedMarketing,

        /// <summary>
        /// CustomizedPartnersMarketing OptInReference.
        /// </summary>
        CustomizedPartnersMarketing,

        // Names the callers use.
        CUSTOMIZED_MARKETING = CustomizedMarketing,

        GENERAL_MARKETING = GeneralMarketing,

        CUSTOMIZED_PARTNERS_MARKETING = CustomizedPartnersMarketing,

        NoKnown = 4,

        // The titles the opt-in screen gives the categories the adapters read.
        VeltalixPromotions = CustomizedMarketing,

        MarketingCommunication = GeneralMarketing,

        PartnerPromotions = CustomizedPartnersMarketing
    }

    /// <summary>
    /// Set OptIn cell types.
    /// </summary>
    public enum OptInCellType : int
    {
        /// <summary>
        /// Is a title cell.
        /// </summary>
        Title = 0,

        /// <summary>
        /// Is a category cell.
        /// </summary>
        Category,

        /// <summary>
        /// Is a footer cell.
        /// </summary>
        Footer
    }

    /// <summary>
    /// Set OptIn channel.
    /// </summary>
    public enum OptInChannelType : int
    {
        /// <summary>
        /// Unknown channel.
        /// </summary>
        None = 0,

        /// <summary>
        /// Email.
        /// </summary>
        Email,

        /// <summary>
        /// SMS.
        /// </summary>
        Phone,

        /// <summary>
        /// Notification.
        /// </summary>
        Notification,

        /// <summary>
        /// Post.
        /// </summary>
        Post,

        /// <summary>
        /// Web.
        /// </summary>
        Web,

        // Names the callers use.
        EMAIL = Email,

        NOTIFICATION = Notification,

        PHONE = Phone,

        POST = Post,

        WEB = Web,

        NoKnown = 6
    }
}
