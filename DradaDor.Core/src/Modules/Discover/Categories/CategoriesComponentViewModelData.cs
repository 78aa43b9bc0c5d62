/*
 * Carries a filter name and its categories. The categories are copied into a new list, so removals
 * from Categories leave the caller's list unchanged; a null input leaves Categories null.
 */
using System.Collections.Generic;
using DradaDor.Models;

namespace DradaDor.Core.Modules.Discover.Categories
{
    public class CategoriesComponentViewModelData
    {
        public string FilterName { get; }

        public List<Category> Categories { get; }

        public CategoriesComponentViewModelData(string filterName,
                                                IReadOnlyList<Category> categories)
        {
            FilterName = filterName;

            if (categories != null)
            {
                Categories = new List<Category>(categories);
            }
        }
    }
}
