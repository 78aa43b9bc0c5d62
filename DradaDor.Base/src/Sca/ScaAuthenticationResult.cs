/*
 * Pairs a result code with an optional request id string.
 */
namespace DradaDor.Base.Sca
{
    public class ScaAuthenticationResult
    {
        public ScaAuthenticationResultCode ResultCode { get; set; }
        public string? RequestId { get; set; }
    }
}
