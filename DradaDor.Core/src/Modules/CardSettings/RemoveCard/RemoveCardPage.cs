namespace DradaDor.Core.Modules.CardSettings.RemoveCard
{
    /// <summary>
    /// Steps of removing a card, in the order they are shown.
    /// </summary>
    public enum RemoveCardPage
    {
        ConfirmationRequest,
        Otp,
        Success,

        // The name the Android remove-card page reads for the confirmation request.
        RemovalConfirmation = ConfirmationRequest,
    }
}
