namespace DradaDor.Core.Modules.CardSettings.ReplaceCard
{
    /// <summary>
    /// Steps of replacing a card: the confirmation request, then success.
    /// </summary>
    public enum ReplaceCardPageState
    {
        ConfirmationRequest,
        Success,

        // The name the Android replace-card page reads for the confirmation request.
        PreConfirmation = ConfirmationRequest,
    }
}
