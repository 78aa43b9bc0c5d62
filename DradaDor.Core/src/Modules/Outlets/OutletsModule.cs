using DradaDor.Base.Bootstrap;
using DradaDor.Base.Modules;

namespace DradaDor.Core.Modules.Outlets
{
    public class OutletsModule : ModuleBase
    {
        public override void RegisterViewModels(IContainer container)
        {
            container?.RegisterScope<OutletsViewModel>();
        }
    }
}
