namespace DradaDor.Models.Sca
{
    public class ScaConnectChallenge
    {
        public string DeviceVerificationId { get; set; }

        public string Link { get; set; }
    }
}
