/*
 * Reports the environment as an empty string on every call.
 */
namespace DradaDor.Base.Configuration.State
{
    public class EnvironmentProvider : IEnvironmentProvider
    {
        public string GetEnvironment()
        {
            return "";
        }
    }
}
