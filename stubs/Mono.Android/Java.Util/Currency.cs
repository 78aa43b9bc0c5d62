// Stand-in for Xamarin.Android's Java.Util.Currency (java.util.Currency): the ISO 4217 currencies
// the device knows, with their numeric codes and the symbols of the .NET regions that use them.
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Android.Runtime;

namespace Java.Util
{
    [Register("java/util/Currency", DoNotGenerateAcw = true)]
    public sealed class Currency : Java.Lang.Object
    {
        // ISO 4217 numeric codes.
        static readonly Dictionary<string, int> NumericCodes = new Dictionary<string, int> {
            ["ARS"] = 32, ["AUD"] = 36, ["BOB"] = 68, ["BRL"] = 986, ["CAD"] = 124, ["CHF"] = 756,
            ["CLP"] = 152, ["CNY"] = 156, ["COP"] = 170, ["CRC"] = 188, ["CZK"] = 203, ["DKK"] = 208,
            ["DOP"] = 214, ["EUR"] = 978, ["GBP"] = 826, ["GTQ"] = 320, ["HKD"] = 344, ["HNL"] = 340,
            ["HUF"] = 348, ["INR"] = 356, ["JPY"] = 392, ["KRW"] = 410, ["MAD"] = 504, ["MXN"] = 484,
            ["NIO"] = 558, ["NOK"] = 578, ["NZD"] = 554, ["PAB"] = 590, ["PEN"] = 604, ["PLN"] = 985,
            ["PYG"] = 600, ["RON"] = 946, ["RUB"] = 643, ["SEK"] = 752, ["TRY"] = 949, ["USD"] = 840,
            ["UYU"] = 858, ["VES"] = 928, ["ZAR"] = 710,
        };

        static List<Currency> available;

        Currency(string currencyCode, int numericCode, string symbol)
        {
            CurrencyCode = currencyCode;
            NumericCode = numericCode;
            Symbol = symbol;
        }

        public string CurrencyCode { get; }

        public int NumericCode { get; }

        public string Symbol { get; }

        public static ICollection<Currency> AvailableCurrencies {
            get {
                if (available == null) {
                    var symbols = new Dictionary<string, string>();
                    foreach (var culture in CultureInfo.GetCultures(CultureTypes.SpecificCultures)) {
                        RegionInfo region;
                        try {
                            region = new RegionInfo(culture.Name);
                        } catch (System.ArgumentException) {
                            continue;
                        }
                        if (!symbols.ContainsKey(region.ISOCurrencySymbol))
                            symbols[region.ISOCurrencySymbol] = region.CurrencySymbol;
                    }
                    available = NumericCodes
                        .Select(code => new Currency(code.Key, code.Value, symbols.TryGetValue(code.Key, out var symbol) ? symbol : code.Key))
                        .ToList();
                }
                return available;
            }
        }

        public override string ToString() => CurrencyCode;
    }
}
