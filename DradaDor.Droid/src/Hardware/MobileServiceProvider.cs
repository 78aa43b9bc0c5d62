/*
 * Which mobile services vendor is in use, and the purposes a vendor is needed for.
 */
namespace DradaDor.Droid.Hardware
{
    public enum MobileServiceProvider
    {
        None,
        Google,
        Huawei
    }

    public enum MobileServiceProviderReason
    {
        Push,
        OpenStore,
        Location,
        Map
    }
}
