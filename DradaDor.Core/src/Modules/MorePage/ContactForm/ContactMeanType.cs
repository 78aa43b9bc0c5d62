/*
 * The means of contact offered: phone or e-mail.
 */
namespace DradaDor.Core.Modules.MorePage.ContactForm
{
    public enum ContactMeanType
    {
        Phone,

        Email,
    }
}
