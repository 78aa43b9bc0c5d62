/*
 * Names transaction categories: payment, authentication, sensitive operation, other.
 */
namespace DradaDor.Core.Services.StrongCustomerAuthentication.Enums
{

    public enum ScaTransactionCategory
    {
        Payment,
        Authentication,
        SensitiveOperation,
        Other,
    }
}
