/*
 * Adds an async callback that receives a parameter reader when a modal returns its result.
 */
using System.Threading.Tasks;

namespace DradaDor.Base.ViewModels
{
    public interface IModalPresenterViewModelBase : IViewModelBase
    {
        Task OnModalResultAsync(IParameterReader reader);
    }
}
