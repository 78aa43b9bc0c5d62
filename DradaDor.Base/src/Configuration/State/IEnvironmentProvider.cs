/*
 * Contract returning the current environment as a string.
 */
namespace DradaDor.Base.Configuration.State
{
    public interface IEnvironmentProvider
    {
        public string GetEnvironment();
    }
}
