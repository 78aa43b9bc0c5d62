/*
 * Holds one Accept-Language entry: a language tag and its quality text, both fixed once by the
 * constructor.
 */
namespace DradaDor.Core.Services.Language
{
    public class AcceptLanguage
    {
        public string CountryCode { get; private set; }
        public string Quality { get; private set; }

        public AcceptLanguage(string countryCode, string quality)
        {
            CountryCode = countryCode;
            Quality = quality;
        }
    }
}
