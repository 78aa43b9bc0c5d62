namespace DradaDor.Core.Modules.UserProfile.DeleteAccount
{
    /// <summary>
    /// Steps of deleting the account, in the order they are shown.
    /// </summary>
    public enum DeleteAccountPage
    {
        ConfirmationRequest,
        Password,
        Warnings,

        // The names the Android delete-account page reads.
        ConfirmationPage = ConfirmationRequest,
        ConfirmPassword = Password,
    }
}
