/*
 * The discover header with its search bar: filled from a list of affiliate filters, it holds the
 * selected filter title and the search query, decides on the search button from whether affiliates
 * exist, and raises events for searching around the current or a saved location and for closing an
 * affiliate; ShouldDisplaySearchBar can only be set.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.ViewModels.ComponentViewModels;
using DradaDor.Models;

namespace DradaDor.Core.Modules.Discover.HeaderAndSearch
{
    public interface IHeaderAndSearchComponentViewModel : IComponentViewModel
    {
        string SelectedAffiliateFilterTitle { get; set; }

        bool ShouldDisplaySearchBar { set; }

        string SearchQuery { get; set; }

        Task SetDataAsync(List<AffiliateFilter> data, CancellationToken cancellationToken);

        /// <summary>
        /// Shows the given query in the search bar; an empty query hides the bar.
        /// </summary>
        Task SetSearchQueryAsync(string searchQuery, CancellationToken cancellationToken);

        Task CheckIfShouldDisplaySearchButtonAsync(bool hasAffiliates, CancellationToken cancellationToken);

        event EventHandler SearchCurrentLocationAndUpdateAffiliates;

        event EventHandler<bool> SearchSavedLocationAndUpdateAffiliates;

        event EventHandler CloseAffiliate;
    }
}
