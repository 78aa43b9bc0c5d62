/*
 * Carries the outcome of a biometric check: success is fixed at construction, while the fail
 * reason can be set afterwards.
 */
namespace DradaDor.Core.Services.Biometric
{
    /// <summary>
    /// Result class of <see cref="IBiometricService"/>
    /// </summary>
    public class BiometricResultBase
    {
        /// <summary>
        /// Gets the reason why biometric has failed
        /// </summary>
        public BiometricFailReasonType BiometricFailReasonType { get; set; }

        public bool IsSuccessful { get; }

        public BiometricResultBase(bool isSuccessful)
        {
            IsSuccessful = isSuccessful;
        }
    }
}
