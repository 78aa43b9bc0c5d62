namespace DradaDor.Models.Enums.Token 
{
    /// <summary>
    /// AuthorizationCode is 0 and is the default flow.
    /// </summary>
    public enum TokenFlow 
    {
        AuthorizationCode = 0,

        Password,

        // Names the callers use.
        TokenCustomerFlow = 2
    }
    /// <summary>
    /// Values rise from Low = 0 to High = 2, in the order of the member names.
    /// </summary>
    public enum TokenType
    {
        /// <summary>
        /// 3DS or eCommerce Bearer token.
        /// </summary>
        Low = 0,

        /// <summary>
        /// Work and Services, and Nederland Bearer token.
        /// </summary>
        Medium,

        /// <summary>
        /// Wallet and App Store Bearer token.
        /// </summary>
        High,

        // Names the callers use.
        HighToken = High,

        HighAccess = High,

        MobileService = 5,

        Authentication = 6,

        UserTokenLow = 7,

        HIGH = High
    }
}
