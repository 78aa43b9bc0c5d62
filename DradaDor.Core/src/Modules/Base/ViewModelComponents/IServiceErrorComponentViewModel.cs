/*
 * A component showing a service error: set up with a navigation key, given the error kind through
 * SetDataAsync, and raising RetryClicked for a retry.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.ViewModels.ComponentViewModels;

namespace DradaDor.Core.Modules.Base.ViewModelComponents
{
    public interface IServiceErrorComponentViewModel : IComponentViewModel
    {
        event EventHandler RetryClicked;

        void InitializeComponent(string navigationKey);

        Task SetDataAsync(ServiceErrorKind data, CancellationToken cancellationToken);
    }
}
