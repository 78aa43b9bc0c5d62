/*
 * Describes a latitude and longitude rectangle with a main flag and gives it value equality over
 * all five properties. Its hash code is built from the same properties, so equal boxes hash alike.
 */
using System;

namespace DradaDor.Models
{
    public class TerritoryBoundingBox : IEquatable<TerritoryBoundingBox>
    {
        public bool IsMain { get; set; }

        public double MinimumLatitude { get; set; }

        public double MaximumLatitude { get; set; }

        public double MinimumLongitude { get; set; }
        
        public double MaximumLongitude { get; set; }

        public bool Equals(TerritoryBoundingBox other)
        {
            if (other == null)
                return false;
            if (ReferenceEquals(this, other))
                return true;
            
            // Doubles are compared with Equals, so NaN matches NaN here, unlike with the ==
            // operator.
            return IsMain == other.IsMain && MinimumLatitude.Equals(other.MinimumLatitude) && MaximumLatitude.Equals(other.MaximumLatitude) && MinimumLongitude.Equals(other.MinimumLongitude) && MaximumLongitude.Equals(other.MaximumLongitude);
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            if (ReferenceEquals(this, obj))
                return true;
            // An exact type check means a subclass instance never equals a base instance, even
            // with identical fields.
            if (obj.GetType() != this.GetType())
                return false;
            return Equals((TerritoryBoundingBox) obj);
        }

        public override int GetHashCode()
        {
            // Overflow from the multiplications wraps instead of throwing, even in checked builds.
            unchecked {
                var hashCode = IsMain.GetHashCode();
                // Multiplying by 397 before each XOR makes field order matter, so swapping the
                // minimum and maximum latitude changes the hash.
                hashCode = (hashCode * 397) ^ MinimumLatitude.GetHashCode();
                hashCode = (hashCode * 397) ^ MaximumLatitude.GetHashCode();
                hashCode = (hashCode * 397) ^ MinimumLongitude.GetHashCode();
                hashCode = (hashCode * 397) ^ MaximumLongitude.GetHashCode();
                return hashCode;
            }
        }
    }
}
