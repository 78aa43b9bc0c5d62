/*
 * Shared names that the API classes return from their ApiKind overrides.
 */
namespace DradaDor.Api.V2
{
    public static class ApiKindHelper
    {
        public const string Connect = "Connect";
        public const string Devices = "Devices";
        public const string Users = "Users";
    }
}
