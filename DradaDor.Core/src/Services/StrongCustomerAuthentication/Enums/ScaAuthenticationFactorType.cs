/*
 * Names the factor kinds IScaFacade registers, validates, removes or checks on a transaction.
 */
namespace DradaDor.Core.Services.StrongCustomerAuthentication.Enums
{
    public enum ScaAuthenticationFactorType
    {
        Unknown,
        PinSrp,
        Otp,
        FaceDevice,
        FaceServer,
        Password,
        PukSrp,
        Finger,
        Sensor,
        DeviceOnly
    }
}
