using System.Collections.Generic;
using DradaDor.Base.Services.Core.Affiliates;
using DradaDor.Core.Services.Affiliates;
using DradaDor.Models;

namespace DradaDor.Core
{
    /// <summary>
    /// The names the Discover page updates the selected filters with: aliases of the setters. In
    /// the namespace that holds the view models, which call them.
    /// </summary>
    public static class AffiliatesServiceExtensions
    {
        public static void UpdateSelectedCategories(this IAffiliatesService affiliatesService, IReadOnlyList<Category> categories)
            => affiliatesService.SetSelectedCategories(categories);

        public static void UpdateSelectedServices(this IAffiliatesService affiliatesService, IList<OutletServiceData> selectedServices)
            => affiliatesService.SetSelectedServices(selectedServices);
    }
}
