/*
 * Names kinds of authentication transaction, numbered from Registration at zero; IScaFacade takes
 * them to select transactions.
 */
namespace DradaDor.Core.Services.StrongCustomerAuthentication.Enums
{
    public enum AuthenticationTransactionType
    {
        Registration = 0,
        Authentication,
        Signature,
        Update,
        Delete,
        Roaming,
        PukSrp,
        OfflineAuthentication,
        Default,
        IncompatibleDevice,
    }
}
