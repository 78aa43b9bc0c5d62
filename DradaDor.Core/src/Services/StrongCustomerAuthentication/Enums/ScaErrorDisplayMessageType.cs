namespace DradaDor.Core.Services.StrongCustomerAuthentication.Enums
{

    /// <summary>
    /// NoError is the default and means nothing is shown.
    /// </summary>
    public enum ScaErrorDisplayMessageType
    {
        NoError,
        DinoFullPage,
        TimeoutFullPage,
        DialogBox,

        // The names the Android biometrics pages read: no error, and the two full-page errors
        // (POPUP with the closed-card picture, BANNER with the lock-unavailable one).
        NONE = NoError,
        None = NoError,
        POPUP = DinoFullPage,
        BANNER = TimeoutFullPage
    }
}
