/*
 * Lists the resource kind strings that API classes expose; for example, AccountApi returns Users
 * as its ApiKind.
 */
namespace DradaDor.Api.V1
{
    public static class ApiKindHelper
    {
        public const string Cards = "cards";
        public const string Outlets = "outlets";
        public const string Balances = "balances";
        public const string OutletCategories = "outlet-categories";
        public const string Users = "users";
        public const string Devices = "devices";
        public const string Configurations = "configurations";
        public const string Actions = "actions";
        public const string Connect = "connect";
        public const string Referentials = "referentials";
        public const string Accounts = "accounts";
        public const string OptIns = "optins";
        public const string RemoteConfiguration = "remote-configuration";
        public const string Complementaries = "complementaries";
        public const string UserActions = "user-actions";
        /// <summary>
        /// Unlike the others, this value is a two-segment path, outlet-services under referentials,
        /// rather than a single name.
        /// </summary>
        public const string OutletServices= "referentials/outlet-services";
    }
}
