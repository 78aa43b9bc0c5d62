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
    }
}
