namespace DradaDor.Core.Modules.MorePage.ContactForm
{
    /// <summary>
    /// Steps of the contact form modal, in the order they are shown.
    /// </summary>
    public enum ContactUsModalPage
    {
        Country,

        Reason,

        Message,

        // The names the Android contact form switches on.
        CountrySelection = Country,
        ContactReason = Reason,
    }
}
