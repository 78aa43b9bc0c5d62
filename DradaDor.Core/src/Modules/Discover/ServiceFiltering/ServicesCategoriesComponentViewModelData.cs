/*
 * Category data that also carries a list of selected services, replaced as a whole by
 * UpdateServiceFilter.
 */
using System.Collections.Generic;
using DradaDor.Core.Modules.Discover.Categories;
using DradaDor.Models;

namespace DradaDor.Core.Modules.Discover.ServiceFiltering
{
    public class ServicesCategoriesComponentViewModelData : CategoriesComponentViewModelData
    {
        public IList<OutletServiceData?> ServiceFilterings { get; private set; }

        public ServicesCategoriesComponentViewModelData(string? filterName, IReadOnlyList<Category> categories)
            : base(filterName, categories)
        {
        }

        public void UpdateServiceFilter(IList<OutletServiceData?> selectedServices)
        {
            // Stores the caller's list object itself, so later changes the caller makes to that
            // list show here.
            ServiceFilterings = selectedServices;
        }
    }
}
