namespace DradaDor.Core.Modules.UserProfile.EditEmail
{
    /// <summary>
    /// Steps of changing the email: the new address, then the password.
    /// </summary>
    public enum EditEmailPage
    {
        EditEmail,
        ConfirmPassword,
    }
}
