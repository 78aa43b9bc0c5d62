namespace DradaDor.Models.Enums.CardActivation
{
    /// <summary>
    /// The type of activation for a card.
    /// </summary>
    public enum ActivationType : int
    {
        /// <summary>
        /// Default value for enum not set.
        /// </summary>
        None = 0,

        /// <summary>
        /// EComponent card activation.
        /// </summary>
        EComponent,

        /// <summary>
        /// In home local web view card activation
        /// </summary>
        LocalWebView,

        /// <summary>
        /// Default essentials card activation.
        /// </summary>
        NativeCompany,

        Pin
    }

    /// <summary>
    /// Represent different choices to power an <see cref="Enums.CardSettingsType.ActivateCard"/> action.
    /// </summary>
    public enum CardSettingsActivationOptions : int
    {
        /// <summary>
        /// Activate a card.
        /// </summary>
        ActivateCard = 0,

        /// <summary>
        /// No activation code.
        /// </summary>
        NoActivationCode,

        OnAmountLoaded
    }
}
