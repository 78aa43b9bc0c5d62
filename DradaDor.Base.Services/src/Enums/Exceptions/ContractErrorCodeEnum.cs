namespace DradaDor.Base.Services.Enums.Exceptions
{
    /// <summary>
    /// Error codes of calls the app itself ended, as opposed to errors the server returned.
    /// </summary>
    public static class ContractErrorCodeEnum
    {
        public enum ClientErrorCode
        {
            Canceled = 0,

            Timeout = 1
        }
    }
}
