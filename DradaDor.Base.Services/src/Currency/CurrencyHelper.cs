/*
 * Maps currency text to the CurrencyIsoCode enum, falling back to Unknown, and reads how many
 * decimal digits the culture for that code uses in currency amounts.
 */
using System;
using DradaDor.Base.Services.Helpers;

namespace DradaDor.Base.Services.Currency
{
    public static class CurrencyHelper
    {
        public static CurrencyIsoCode ParseInCurrencyIsoCode(this string text)
        {
            // Enum.TryParse also accepts numeric text such as "999" that matches no member, so
            // IsDefined turns that into Unknown.
            if (!Enum.TryParse(text, out CurrencyIsoCode isoCodeParsed) || !Enum.IsDefined(typeof(CurrencyIsoCode), isoCodeParsed))
                isoCodeParsed = CurrencyIsoCode.Unknown;
            return isoCodeParsed;
        }

        public static int GetCurrencyDecimalDigits(this string currency)
        {
            var isoCode = currency.ParseInCurrencyIsoCode();
            var culture = isoCode.GetCulture();
            return culture.NumberFormat.CurrencyDecimalDigits;
        }
    }
}
