namespace DradaDor.Models
{
    public class UserProfileAddress
    {
        public string StreetName { get; set; }

        public string StreetNumber { get; set; }

        public string ZipCode { get; set; }

        public string CityName { get; set; }

        public string CountyCode { get; set; }

        public string CountyName { get; set; }

        public string Country { get; set; }
    }
}
