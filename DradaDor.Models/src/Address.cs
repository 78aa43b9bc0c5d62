/*
 * A postal address with street, number, city, zip code and county, and the latitude and longitude
 * of the place.
 */
namespace DradaDor.Models
{
    public class Address
    {
        public string Street { get; set; }

        public string StreetNumber { get; set; }

        public string City { get; set; }

        public string ZipCode { get; set; }

        public double Latitude { get; set; }

        public double Longitude { get; set; }

        public string County { get; set; }
    }
}
