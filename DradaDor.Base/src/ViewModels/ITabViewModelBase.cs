/*
 * Extends the base view model with a tab object and a parameter reader that is set asynchronously.
 */
using System.Threading.Tasks;

namespace DradaDor.Base.ViewModels
{
    public interface ITabViewModelBase : IViewModelBase
    {
        void SetTab(object tab);

        Task SetParameterReaderAsync(IParameterReader parameter);
    }
}
