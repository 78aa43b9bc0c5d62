/*
 * Converts category DTOs to Category models, taking Title from Label, and passes the
 * sub-categories to the inherited collection overload of Adapt, casting its result to a read-only
 * collection.
 */
using System.Collections.Generic;
using DradaDor.Api.V1.Dtos;
using DradaDor.Models;

namespace DradaDor.Api.V1.Adapters
{
    public class CategoriesAdapter : AdapterGetBase<CategoryDto, Category>
    {
        public override Category Adapt(CategoryDto dto)
        {
            if (dto == null)
                return null;

            return new Category
            {
                Title = dto.Label,
                Reference = dto.Reference,
                SubCategories = (IReadOnlyCollection<Category>)Adapt(dto.SubCategories),
            };
        }
    }
}
