/*
 * Filter record whose equality and hash depend only on Ref, so instances sharing a Ref match as
 * set members or dictionary keys even when Name or the flags differ.
 */
namespace DradaDor.Models
{
    public sealed class AffiliateFilter : System.IEquatable<AffiliateFilter>
    {
        public string Name { get; set; }
        public string Ref { get; set; }
        public bool HasOutletMap { get; set; }
        public bool IsDisplayingPartners { get; set; }

        public bool Equals(AffiliateFilter other)
        {
            if (other == null) return false;
            // Ordinal string comparison of Ref alone.
            return Ref.Equals(other.Ref);
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;
            return Equals((AffiliateFilter)obj);
        }

        public override int GetHashCode()
        {
            // Hashing Ref keeps this consistent with Equals.
            return Ref.GetHashCode();
        }
    }
}
