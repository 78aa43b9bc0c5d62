/*
 * A prepared navigation step. RunNodeAsync performs it, and the link type names its kind.
 */
using System.Threading.Tasks;

namespace DradaDor.Base.ViewServices.Navigation
{
    public interface IPresenterNode
    {
        Task RunNodeAsync(object parameter = null);

        NavigationLink NodeNavigationLinkType { get; }
    }
}
