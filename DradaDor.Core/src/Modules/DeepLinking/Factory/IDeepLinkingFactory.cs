/*
 * Finds the deep-link strategy either from a link's url or from a DeepLinkingActionType.
 */
using DradaDor.Core.Modules.DeepLinking.Strategies;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Modules.DeepLinking.Factory
{
    public interface IDeepLinkingFactory
    {
        IDeepLinkingStrategy Get(string url);

        IDeepLinkingStrategy Get(DeepLinkingActionType deepLinkingActionType);
    }
}
