/*
 * Names two sensitive operations; default(SensitiveOperationType) is PinReveal, the first member.
 */
namespace DradaDor.Core.Services.StrongCustomerAuthentication.Enums
{

    public enum SensitiveOperationType
    {
        PinReveal,
        PasswordChange
    }
}
