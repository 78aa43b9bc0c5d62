/*
 * Lets a caller register component view models, then subscribe to or unsubscribe from their events
 * through separate calls.
 */
using DradaDor.Base.ViewModels.ComponentViewModels;

namespace DradaDor.Base.ViewModels
{
    public interface IRegisterComponent
    {
        void RegisterComponent(IComponentViewModel componentViewModel);
        void SubscribeToComponentEvents();
        void UnsubscribeFromComponentEvents();
    }
}
