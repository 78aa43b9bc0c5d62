/*
 * Turns decimal amounts into currency strings for a currency code, and measures those strings so
 * callers can locate their parts. Each formatter resolves a culture through ParseInCurrencyIsoCode
 * and GetCulture. It then applies standard currency formatting or, for millions and billions, a
 * scaled custom format around which ManualFormatCurrency places the symbol. The Get...Start and
 * Get...Length helpers expect strings built this way, and compute indexes from the "+ " or "- "
 * prefix, the culture's symbol position and its decimal separator.
 */
using System;
using System.Globalization;
using DradaDor.Models.Enums;

namespace DradaDor.Base.Services.Currency
{
    public static class DecimalExtensions
    {
        public const Int32 DecAmountLength = 2;
        public const Int32 MbCharLength = 1;
        private const Int32 SignLength = 2;
        private const String CreditTransactionSign = "+ ";
        private const String DebitTransactionSign = "- ";

        /// <summary>
        /// An AmountDisplayKind outside the three handled values formats to an empty string.
        /// </summary>
        public static String ToFormattedAmount(this Decimal value, String currency, AmountDisplayKind amountDisplayKind) => amountDisplayKind switch
        {
            AmountDisplayKind.Abbreviated => value.ToAbbreviated(currency),
            AmountDisplayKind.AllDigits => value.ToAllDigits(currency),
            AmountDisplayKind.AllDigitsWithoutDecimals => value.ToAllDigitsWithoutDecimals(currency),
            _ => String.Empty
        };

        private static String ToAbbreviated(this Decimal value, String currency)
        {
            var culture = currency.ParseInCurrencyIsoCode().GetCulture();

            // Each comma before the point in a custom format divides by 1,000, so "0,,,.00"
            // divides by a billion: 1,234,567,890 becomes "1.23 B", using the culture's decimal
            // separator.
            if (value > 999999999 || value < -999999999)
            {
                var formattedCurrencyAmount = value.ToString("0,,,.00 B", culture);
                return ManualFormatCurrency(formattedCurrencyAmount, culture);
            }

            // Two commas divide by a million, so -2,500,000 gives "-2.50 M" before the symbol is
            // added.
            if (value > 999999 || value < -999999)
            {
                var formattedCurrencyAmount = value.ToString("0,,.00 M", culture);
                return ManualFormatCurrency(formattedCurrencyAmount, culture);
            }

            // Below a million the standard currency format applies, so the CurrencyDecimalDigits
            // that GetCulture sets per currency decides how many decimals show after rounding to
            // two places.
            var value2 = Math.Round(value, 2);
            var formattedCurrencyAmount3 = String.Format(culture, "{0:c}", value2);
            return formattedCurrencyAmount3;
        }

        private static String ToAllDigits(this Decimal value, String currency)
        {
            var culture = currency.ParseInCurrencyIsoCode().GetCulture();
            var value2 = Math.Round(value, 2);
            var formattedCurrencyAmount = String.Format(culture, "{0:c}", value2);
            return formattedCurrencyAmount;
        }

        private static String ToAllDigitsWithoutDecimals(this Decimal value, String currency)
        {
            var culture = currency.ParseInCurrencyIsoCode().GetCulture();
            // Truncate cuts toward zero, so 12.99 shows as 12 and -12.99 as -12 in the culture's
            // format, and "c0" shows no decimals.
            var value2 = Math.Truncate(value);
            var formattedCurrencyAmount = String.Format(culture, "{0:c0}", value2);
            return formattedCurrencyAmount;
        }

        /// <summary>
        /// The scaled strings carry no symbol, so it is added here. It goes before the number when
        /// the culture puts it first, with a space between only when the group separator is a plain
        /// space. Otherwise it goes after the number, behind one space.
        /// </summary>
        private static String ManualFormatCurrency(String s, CultureInfo culture)
            => StartsWithCurrencySymbol(culture)
                ? $"{culture.NumberFormat.CurrencySymbol}{(culture.NumberFormat.CurrencyGroupSeparator == " " ? " " : "")}{s}"
                : $"{s} {culture.NumberFormat.CurrencySymbol}";

        public static String ToFormattedTransactionAmount(this Decimal value, String currency, MovementType movement, AmountDisplayKind amountDisplayKind)
            => FormatTransactionAmount(value, currency, movement, amountDisplayKind);

        public static String ToFormattedHomeTransactionAmount(this Decimal value, String currency, MovementType movement, AmountDisplayKind amountDisplayKind)
            => FormatTransactionAmount(value, currency, movement, amountDisplayKind);

        /// <summary>
        /// Rounding before Abs keeps only the magnitude, so the shown sign comes from the movement
        /// alone: -12.346 as a debit gives "- " followed by the formatted 12.35. An unknown
        /// movement gets no prefix.
        /// </summary>
        private static String FormatTransactionAmount(Decimal value, String currency, MovementType movement, AmountDisplayKind amountDisplayKind)
        {
            var sign = movement switch
            {
                MovementType.Credit => CreditTransactionSign,
                MovementType.Debit => DebitTransactionSign,
                _ => String.Empty,
            };

            var value2 = Math.Abs(Math.Round(value, 2));
            var formattedCurrencyAmount = value2.ToFormattedAmount(currency, amountDisplayKind);

            return $"{sign}{formattedCurrencyAmount}";
        }

        /// <summary>
        /// Positive patterns 0 and 2 put the symbol before the number, and for right-to-left
        /// cultures the answer is inverted.
        /// </summary>
        private static Boolean StartsWithCurrencySymbol(CultureInfo culture)
        {
            var startsWithCurrencySymbol = culture.NumberFormat.CurrencyPositivePattern == 0 || culture.NumberFormat.CurrencyPositivePattern == 2;
            return culture.TextInfo.IsRightToLeft ? !startsWithCurrencySymbol : startsWithCurrencySymbol;
        }

        private static Boolean StartsWithCurrencySymbol(String currency)
        {
            var culture = currency.ParseInCurrencyIsoCode().GetCulture();
            return StartsWithCurrencySymbol(culture);
        }

        public static Int32 GetCurrencyLength(this String currency)
        {
            var culture = currency.ParseInCurrencyIsoCode().GetCulture();
            var currencySymbol = culture.NumberFormat.CurrencySymbol;
            var length = currencySymbol.Length;

            return length;
        }

        /// <summary>
        /// Returns -1 when the culture's symbol does not appear in the string.
        /// </summary>
        public static Int32 GetCurrencyStart(this String formattedAmount, String currency)
        {
            var culture = currency.ParseInCurrencyIsoCode().GetCulture();
            var currencySymbol = culture.NumberFormat.CurrencySymbol;
            var start = formattedAmount.IndexOf(currencySymbol, StringComparison.InvariantCulture);

            return start;
        }

        /// <summary>
        /// Gives the index where the integer digits begin: the sign length, plus the symbol length
        /// when the symbol leads. For "- $12.35" that is 2 + 1 = 3.
        /// </summary>
        public static Int32 GetIntAmountStart(this String formattedAmount, String currency)
        {
            var sign = GetTransactionSignLength(formattedAmount);
            var culture = currency.ParseInCurrencyIsoCode().GetCulture();
            var start = StartsWithCurrencySymbol(culture) ? GetCurrencyLength(currency) + sign : sign;

            return start;
        }

        public static Int32 GetIntAmountLength(this String formattedAmount, String currency)
        {
            var culture = currency.ParseInCurrencyIsoCode().GetCulture();
            var decimalSeparator = culture.NumberFormat.CurrencyDecimalSeparator;
            var sign = GetTransactionSignLength(formattedAmount);
            // The position is IndexOf plus one, so 0 means no decimal separator was found.
            var decimalSeparatorPosition = formattedAmount.IndexOf(decimalSeparator, StringComparison.InvariantCulture) + 1;

            if (decimalSeparatorPosition == 0)
            {
                // Without a separator, the symbol is cut out and trailing spaces are trimmed: "12
                // €" becomes "12", which has length 2.
                var formattedAmountWithoutTrailingCurrencySymbol = formattedAmount.Remove(
                    GetCurrencyStart(formattedAmount, currency),
                    GetCurrencyLength(currency));

                var formattedAmountWithoutTrailingCurrencySymbolAndSpaces = formattedAmountWithoutTrailingCurrencySymbol.TrimEnd();
                var length = formattedAmountWithoutTrailingCurrencySymbolAndSpaces.Length - sign;

                return length;
            }
            else
            {
                // With a separator, the count runs up to and including it: "- $12.35" has the
                // point at index 5, so 6 - 3 = 3 covers "12.".
                if (StartsWithCurrencySymbol(culture))
                    return decimalSeparatorPosition - GetIntAmountStart(formattedAmount, currency);
                else
                    return decimalSeparatorPosition - sign;
            }
        }

        /// <summary>
        /// Adds the integer length, which includes the separator, to the sign and any leading
        /// symbol: "- $12.35" gives 3 + 1 + 2 = 6, the index of "3".
        /// </summary>
        public static Int32 GetDecAmountStart(this String formattedAmount, String currency)
        {
            var sign = GetTransactionSignLength(formattedAmount);

            return StartsWithCurrencySymbol(currency)
                ? GetIntAmountLength(formattedAmount, currency) + GetCurrencyLength(currency) + sign
                : GetIntAmountLength(formattedAmount, currency) + sign;
        }

        /// <summary>
        /// Searches for K, then M, then B, and returns the first letter found in that order rather
        /// than the leftmost one, or -1.
        /// </summary>
        public static Int32 GetMbCharStart(this String formattedAmount)
        {
            var start = -1;
            Char[] mbChars = { 'K', 'M', 'B' };

            foreach (var mbChar in mbChars)
            {
                start = formattedAmount.IndexOf(mbChar);

                if (start != -1)
                    return start;
            }

            return start;
        }

        private static Boolean StartsWithTransactionSign(String formattedAmount)
        {
            String[] sings = { DebitTransactionSign, CreditTransactionSign };

            foreach (var sing in sings)
            {
                if (formattedAmount.StartsWith(sing, StringComparison.InvariantCulture))
                {
                    return true;
                }
            }

            return false;
        }

        public static Int32 GetTransactionSignStart(this String formattedAmount)
            => StartsWithTransactionSign(formattedAmount) ? 0 : -1;

        public static Int32 GetTransactionSignLength(this String formattedAmount)
            => StartsWithTransactionSign(formattedAmount) ? SignLength : 0;
    }
}
