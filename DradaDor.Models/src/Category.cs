/*
 * A category with a title and nested subcategories. It prints as its title, and two categories are
 * equal when their references match.
 */
using System.Collections.Generic;

namespace DradaDor.Models
{
    public class Category
    {
        public string Reference { get; set; }

        public string Title { get; set; }

        public IReadOnlyCollection<Category> SubCategories { get; set; }

        public override string ToString()
            => Title;

        public override bool Equals(object obj)
        {
            if (obj is Category bobj)
                return bobj.Reference == Reference;

            return false;
        }

        public override int GetHashCode()
        {
            // A null reference hashes as the empty string, which matches Equals, where two null
            // references compare equal.
            return Reference?.GetHashCode() ?? string.Empty.GetHashCode();
        }
    }
}
