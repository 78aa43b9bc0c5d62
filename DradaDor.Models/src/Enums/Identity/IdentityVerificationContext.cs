namespace DradaDor.Models.Enums.Identity
{
    /// <summary>
    /// Digitization is 0, so it is the context an unset value selects.
    /// </summary>
    public enum IdentityVerificationContext
    {
        /// <summary>
        /// Digitization phase one
        /// </summary>
        Digitization = 0,

        /// <summary>
        /// For delete card flow.
        /// </summary>
        DeleteCard,

        Default,

        Digitalization = Digitization
    }
}
