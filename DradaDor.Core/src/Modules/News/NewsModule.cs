/*
 * Registers the news view model as scoped, and does nothing when the container passed in is null.
 */
using DradaDor.Base.Bootstrap;
using DradaDor.Base.Modules;

namespace DradaDor.Core.Modules.News
{
    public class NewsModule : ModuleBase
    {
        public override void RegisterViewModels(IContainer container)
        {
            container?.RegisterScope<NewsViewModel>();
        }
    }
}
