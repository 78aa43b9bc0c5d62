/*
 * Maps a CurrencyIsoCode to a CultureInfo for formatting, and looks up currency symbols across the
 * system's cultures. GetCulture reads the culture name from the code's IsoCultureAttribute, then
 * adjusts a fresh culture's number format. It changes the symbol position for ARS, the symbol text
 * for RON, and the decimal digit count from the two lists below. The symbol lookups instead scan
 * every specific culture for a region that uses that currency.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using DradaDor.Base.Services.Helpers;

namespace DradaDor.Base.Services.Currency
{
    public static class IsoCodeExtensions
    {
        /// <summary>
        /// Codes listed here get CurrencyDecimalDigits 0, the second list gets 3, and every other
        /// code gets 2.
        /// </summary>
        private static readonly List<CurrencyIsoCode> CountriesIsoCodesWith0DecimalDigits = new List<CurrencyIsoCode>
            {
                CurrencyIsoCode.VND, CurrencyIsoCode.CLP, CurrencyIsoCode.GNF, CurrencyIsoCode.ISK,
                CurrencyIsoCode.IDR, CurrencyIsoCode.JPY, CurrencyIsoCode.KMF, CurrencyIsoCode.KRW,
                CurrencyIsoCode.PYG, CurrencyIsoCode.RWF, CurrencyIsoCode.UGX, CurrencyIsoCode.VUV,
                CurrencyIsoCode.XAF, CurrencyIsoCode.XOF, CurrencyIsoCode.XPF, CurrencyIsoCode.DJF
            };

        private static readonly List<CurrencyIsoCode> CountriesIsoCodesWith3DecimalDigits = new List<CurrencyIsoCode>
        {
                CurrencyIsoCode.JOD, CurrencyIsoCode.BHD, CurrencyIsoCode.IQD, CurrencyIsoCode.KWD,
                CurrencyIsoCode.LYD, CurrencyIsoCode.OMR, CurrencyIsoCode.TND
        };

        private const CurrencyIsoCode DefaultDevise = CurrencyIsoCode.EUR;
        private const String DefaultCultureName = "en-Us";

        /// <summary>
        /// Falls back to EUR's attribute when the code has none, then to "en-Us" if that too yields
        /// nothing.
        /// </summary>
        private static String GetCultureName(this CurrencyIsoCode isoCode)
        {
            if (!EnumHelper.TryGetAttribute<CurrencyIsoCode, IsoCultureAttribute>(isoCode, out var isoCultureAttribute))
                EnumHelper.TryGetAttribute(DefaultDevise, out isoCultureAttribute);

            return isoCultureAttribute?.Name ?? DefaultCultureName;
        }

        public static CultureInfo GetCulture(this CurrencyIsoCode isoCode)
        {
            var cultureName = isoCode.GetCultureName();
            // A culture built with its constructor is a new, writable instance, so the changes
            // below touch only this caller's copy.
            var culture = new CultureInfo(cultureName);

            // Pattern 0 places the symbol directly before the number with no space.
            if (isoCode == CurrencyIsoCode.ARS)
                culture.NumberFormat.CurrencyPositivePattern = 0;

            if (isoCode == CurrencyIsoCode.RON)
                culture.NumberFormat.CurrencySymbol = "RON";

            SetCurrencyDecimalDigits(isoCode, culture);

            return culture;
        }

        private static void SetCurrencyDecimalDigits(CurrencyIsoCode isoCode, CultureInfo culture)
        {
            if (CountriesIsoCodesWith0DecimalDigits.Contains(isoCode))
                culture.NumberFormat.CurrencyDecimalDigits = 0;
            else if (CountriesIsoCodesWith3DecimalDigits.Contains(isoCode))
                culture.NumberFormat.CurrencyDecimalDigits = 3;
            else
                culture.NumberFormat.CurrencyDecimalDigits = 2;
        }

        public static String GetCurrencySymbol(this CurrencyIsoCode isoCode)
            => GetIsoCurrencySymbol(isoCode, SymbolType.CurrencySymbol);

        public static String GetIsoCurrencySymbol(this CurrencyIsoCode isoCode)
            => GetIsoCurrencySymbol(isoCode, SymbolType.IsoCurrencySymbol);

        /// <summary>
        /// Neutral cultures and the empty-named invariant culture are skipped because RegionInfo
        /// needs a specific culture, and any RegionInfo failure is swallowed so the scan goes on.
        /// The first region whose ISO symbol equals the enum name, compared case-sensitively, wins.
        /// An unmatched code returns an empty string.
        /// </summary>
        private static String GetIsoCurrencySymbol(CurrencyIsoCode isoCode, SymbolType symbolType)
        {
            var cultures = CultureInfo.GetCultures(CultureTypes.AllCultures);
            foreach (var culture in cultures)
            {
                if (String.IsNullOrEmpty(culture.Name) || culture.IsNeutralCulture)
                {
                    continue;
                }

                try
                {
                    var region = new RegionInfo(culture.Name);
                    if (region.ISOCurrencySymbol.Equals(isoCode.ToString()))
                    {
                        if (symbolType == SymbolType.CurrencySymbol)
                        {
                            return region.CurrencySymbol;
                        }
                        else if (symbolType == SymbolType.IsoCurrencySymbol)
                        {
                            // This value equals the enum name just compared, so this path returns
                            // either the name of isoCode or an empty string.
                            return region.ISOCurrencySymbol;
                        }
                    }
                }
                catch
                {
                }
            }

            return String.Empty;
        }

        private enum SymbolType
        {
            CurrencySymbol = 0,
            IsoCurrencySymbol = 1
        }
    }
}
