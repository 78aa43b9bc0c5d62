/*
 * Resolves an IScaManager from the shared Container.Current on every call to Get.
 */
using DradaDor.Base.Bootstrap;
using DradaDor.Base.Sca;

namespace DradaDor.Base.Utilities
{
    public class ScaManagerFactory : IScaManagerFactory
    {
        public IScaManager Get()
        {
            return Container.Current.Resolve<IScaManager>();
        }
    }
}
