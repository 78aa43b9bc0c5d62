
namespace DradaDor.Models.Sca
{
    /// <summary>
    /// The challenge of a strong authentication, named by its device verification id.
    /// </summary>
    public class ScaConnectChallenge
    {
        public string DeviceVerificationId { get; set; }

        public string Link { get; set; }
    }
}
