using System.Collections.Generic;
using DradaDor.Base.Services.Core.Affiliates;
using DradaDor.Core.Services.Affiliates;
using DradaDor.Models;

namespace DradaDor.Core
{
    /// <summary>
    /// The names the Discover page updates the selected filters with: each sets the selection,
    /// then prepares the references the next search reads from it. In the namespace that holds
    /// the view models, which call them.
    /// </summary>
    public static class AffiliatesServiceExtensions
    {
        public static void UpdateSelectedCategories(this IAffiliatesService affiliatesService, IReadOnlyList<Category> categories)
        {
            affiliatesService.SetSelectedCategories(categories);
            affiliatesService.PrepareCategoriesToGetAffiliates();
        }

        public static void UpdateSelectedServices(this IAffiliatesService affiliatesService, IList<OutletServiceData> selectedServices)
        {
            affiliatesService.SetSelectedServices(selectedServices);
            affiliatesService.PrepareServicesToGetAffiliates();
        }
    }
}
