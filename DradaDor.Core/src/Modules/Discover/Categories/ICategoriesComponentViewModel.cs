/*
 * A categories component filled from ServicesCategoriesComponentViewModelData. It raises
 * CategoryRemoved with a list of categories and ServiceFilteringClicked with one service, and
 * ServiceFilterUpdatedAsync hands it the list of services now selected.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.ViewModels.ComponentViewModels;
using DradaDor.Core.Modules.Discover.ServiceFiltering;
using DradaDor.Models;

namespace DradaDor.Core.Modules.Discover.Categories
{
    public interface ICategoriesComponentViewModel : IComponentViewModel
    {
        event EventHandler<IReadOnlyList<Category>> CategoryRemoved;

        event EventHandler<OutletServiceData> ServiceFilteringClicked;

        Task SetDataAsync(ServicesCategoriesComponentViewModelData data, CancellationToken cancellationToken);

        Task ServiceFilterUpdatedAsync(IList<OutletServiceData> selectedServices, CancellationToken cancellationToken);
    }
}
