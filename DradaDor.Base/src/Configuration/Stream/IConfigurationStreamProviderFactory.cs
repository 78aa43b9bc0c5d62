/*
 * Factory contract creating IConfigurationStreamProvider instances, which callers own and dispose.
 */
namespace DradaDor.Base.Configuration.Stream
{
    public interface IConfigurationStreamProviderFactory
    {
        IConfigurationStreamProvider Create();
    }
}
