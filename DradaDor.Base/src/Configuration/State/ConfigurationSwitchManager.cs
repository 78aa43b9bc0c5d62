/*
 * Stores the selected API environment in preferences under "ApiEnvironment" and flips it between
 * the values 0 and 1.
 */
namespace DradaDor.Base.Configuration.State
{
    using global::DradaDor.Base.Essentials;

    public class ConfigurationSwitchManager : IConfigurationSwitchManager
    {
        private readonly IPreferences _preferences;
        private int _defaultEnvironment;

        public ConfigurationSwitchManager(IPreferences preferences)
        {
            _preferences = preferences;
        }

        public void Switch()
        {
            var environment = GetEnvironment();
            // Adds one modulo 2: 0 becomes 1 and 1 becomes 0.
            _preferences.Set("ApiEnvironment", ((int)environment + 1) % 2);
        }

        public ApiEnvironment GetEnvironment()
        {
            // The default from SetDefaultEnvironment applies only while no preference is stored;
            // before that call it is 0.
            return (ApiEnvironment)_preferences.Get("ApiEnvironment", _defaultEnvironment);
        }

        public void SetDefaultEnvironment(ApiEnvironment apiEnvironment)
        {
            _defaultEnvironment = (int)apiEnvironment;
        }
    }
}
