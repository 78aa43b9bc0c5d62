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
        NoKnown = 0,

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
        CustomizedPartnersMarketing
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
        NoKnown = 0,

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
        Web
    }
}
