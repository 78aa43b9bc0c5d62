/*
 * Names sensitive operations: payment, PIN reveal, password change, other.
 */
namespace DradaDor.Core.Services.StrongCustomerAuthentication.Enums
{

    public enum ScaSensitiveOperationType
    {
        Payment,
        PinReveal,
        PasswordChange,
        Other
    }
}
