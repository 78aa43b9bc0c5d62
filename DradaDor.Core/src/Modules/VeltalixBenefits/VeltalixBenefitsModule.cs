/*
 * Registers VeltalixBenefitsViewModel as scoped; the null-conditional call skips registration when
 * the container is null.
 */
using DradaDor.Base.Bootstrap;
using DradaDor.Base.Modules;

namespace DradaDor.Core.Modules.VeltalixBenefits
{
    public class VeltalixBenefitsModule : ModuleBase
    {
        public override void RegisterViewModels(IContainer container)
        {
            container?.RegisterScope<VeltalixBenefitsViewModel>();
        }
    }
}
