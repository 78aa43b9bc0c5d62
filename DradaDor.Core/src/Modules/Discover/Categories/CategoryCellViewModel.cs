/*
 * A cell that shows one category by its title. After the base stores the data, Text is set to the
 * title, or to an empty string when the title is null.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.ViewModels.CellViewModels;
using DradaDor.Models;

namespace DradaDor.Core.Modules.Discover.Categories
{
    public class CategoryCellViewModel : CellViewModelBase<Category>
    {
        public override Enum CellType => CategoriesCellType.CategoryCell;

        public override async Task SetDataAsync(Category data,
                                                CancellationToken cancellationToken)
        {
            await base.SetDataAsync(data, cancellationToken);
            Text = data.Title ?? string.Empty;
        }
    }
}
