/*
 * Contract to switch the API environment and read the current ApiEnvironment, either Prod or
 * Preprod.
 */
namespace DradaDor.Base.Configuration.State
{
    public interface IConfigurationSwitchManager
    {
        void Switch();

        ApiEnvironment GetEnvironment();
    }

    public enum ApiEnvironment
    {
        Prod,
        Preprod,
    }
}
