namespace DradaDor.Core.Modules.CardSettings
{
    /// <summary>
    /// The action that waits for the user's password before it is tried again.
    /// </summary>
    public enum ActionType
    {
        SetPaymentCardAsDefaultVeltalixPay
    }
}
