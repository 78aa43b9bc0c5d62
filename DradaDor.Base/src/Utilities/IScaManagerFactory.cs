/*
 * Supplies an IScaManager through a single parameterless Get call.
 */
using DradaDor.Base.Sca;

namespace DradaDor.Base.Utilities
{
    public interface IScaManagerFactory
    {
        IScaManager Get();
    }
}
