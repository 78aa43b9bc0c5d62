namespace DradaDor.Core.Modules.UserProfile.EditEmail
{
    /// <summary>
    /// Steps of changing the email: the new address, then the password.
    /// </summary>
    public enum EditEmailPage
    {
        EditEmail,
        ConfirmPassword,

        // The name the Android edit-email page reads for the e-mail field.
        UpdateEmail = EditEmail,
    }
}
