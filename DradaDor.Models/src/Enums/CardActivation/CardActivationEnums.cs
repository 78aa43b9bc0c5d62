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

        // Names the callers use. The configuration's flows and the strategies name the local web
        // view flow LocalWeb, the activation web screen InAppWeb; the home reads Undefined as not
        // set.
        Pin = 4,

        LocalWeb = LocalWebView,

        // The strategies read their configured flows under these names: the EComponent
        // strategy's flow is the initial-settings one, the LocalWeb strategy's the autoconnect one.
        InitialSettings = EComponent,

        Autoconnect = LocalWeb,

        InAppWeb = LocalWebView,

        Undefined = None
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

        // Names the callers use.
        OnAmountLoaded = 2,

        ActivatesCard = ActivateCard
    }
}
