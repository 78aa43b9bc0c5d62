/*
 * The service filter component: filled from ServiceFilteringComponentViewModelData, it reports
 * selection changes and scooter banner visibility through events, returns the selected services
 * and drops one filter on request. ShouldDisplayScooterButton and IsBusy are write-only, set from
 * outside without a getter.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.ViewModels.ComponentViewModels;
using DradaDor.Models;

namespace DradaDor.Core.Modules.Discover.ServiceFiltering
{
    public interface IServiceFilteringComponentViewModel : IComponentViewModel
    {
        event EventHandler<bool> ScooterFilterBannerVisibilityChanged;

        event EventHandler FilterSelectionChanged;

        bool ShouldDisplayScooterButton { set; }

        bool ServiceSelected { get; }

        bool IsBusy { set; }

        void SetServiceFilterBannerVisibility(bool isVisible);

        Task SetDataAsync(ServiceFilteringComponentViewModelData data, CancellationToken cancellationToken);

        IList<OutletServiceData> GetSelectedServices();

        void RemoveFilter(OutletServiceData serviceFiltering);
    }
}
