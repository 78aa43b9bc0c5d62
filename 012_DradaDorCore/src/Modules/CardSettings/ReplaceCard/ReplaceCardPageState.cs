namespace DradaDor.Core.Modules.CardSettings.ReplaceCard
{
    /// <summary>
    /// Steps of replacing a card: the confirmation request, then success.
    /// </summary>
    public enum ReplaceCardPageState
    {
        ConfirmationRequest,
        Success,
    }
}
