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
        DialogBox
    }
}
