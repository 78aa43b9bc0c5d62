/*
 * Cell kinds of the category list; only CategoryCell exists.
 */
namespace DradaDor.Core.Modules.Discover.Categories
{
    public enum CategoriesCellType
    {
        CategoryCell
    }
}
