/*
 * Which part of a delivery address a field holds; None for no part.
 */
namespace DradaDor.Core.Modules.CardSettings.BlockPermanently.DeliveryDetails
{
    public enum AddressType
    {
        None,
        StreetNumber,
        StreetName,
        CityName,
        ZipCode,
        CountyName,
        CountryName,
    }
}
