/*
 * An immutable pair handed out by the digitization listener: the digital card id, plus the
 * activation code captured earlier in the flow, which is null if none arrived.
 */
namespace DradaDor.Droid.Services.Payment.EPay.Listeners
{
    public class ThalesCardDigitizationResult
    {
        public string DigitalCardId { get; }

        public byte[] ActivationCode { get; }

        public ThalesCardDigitizationResult(string digitalCardCardId, byte[] activationCode)
        {
            DigitalCardId = digitalCardCardId;
            ActivationCode = activationCode;
        }
    }
}
