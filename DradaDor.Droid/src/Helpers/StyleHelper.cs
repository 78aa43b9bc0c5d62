/*
 * Builds SpannableStringBuilder amounts in which the sign, integer part, two decimal digits, a
 * single multiplier character and the currency symbol each get their own absolute text size in dp.
 * Public entry points choose a size set from the amount's display kind and, for balances, a font
 * style, then all formatting goes through the private GetAmountStyle, which locates each part with
 * string extension methods and applies one AbsoluteSizeSpan per part. Digit display kinds pass -1
 * as the multiplier size and balances pass -1 as the sign size; the sign and multiplier spans are
 * only set when their position lookup returns something other than -1. Null or empty amounts or
 * currencies produce empty builders.
 */
using Android.Graphics;
using Android.Text;
using Android.Text.Style;
using DradaDor.Base.Services.Currency;
using DradaDor.Core.Helpers;
using DradaDor.Models.Enums;
using Strings = DradaDor.Localization.Strings;

namespace DradaDor.Droid.Helpers
{
    public static class StyleHelper
    {
        /// <summary>
        /// Sizes are in dp, since every AbsoluteSizeSpan below is created with dip set to true;
        /// this group is for balances in the default font.
        /// </summary>
        private const int BalanceAbbreviatedIntegerAmountSize = 26;
        private const int BalanceAbbreviatedDecimalAmountSize = 18;
        private const int BalanceAbbreviatedCurrencyAmountSize = 18;
        private const int BalanceAbbreviatedMbCharAmountSize = 18;

        private const int BalanceDigitsIntegerAmountSize = 20;
        private const int BalanceDigitsDecimalAmountSize = 14;
        private const int BalanceDigitsCurrencyAmountSize = 14;

        /// <summary>
        /// The detail and transaction groups use 12 dp for every part, so each part of those
        /// amounts renders at the same size.
        /// </summary>
        private const int BalanceDetailAbbreviatedIntegerAmountSize = 12;
        private const int BalanceDetailAbbreviatedDecimalAmountSize = 12;
        private const int BalanceDetailAbbreviatedCurrencyAmountSize = 12;
        private const int BalanceDetailAbbreviatedMbCharAmountSize = 12;

        private const int BalanceDetailDigitsIntegerAmountSize = 12;
        private const int BalanceDetailDigitsDecimalAmountSize = 12;
        private const int BalanceDetailDigitsCurrencyAmountSize = 12;

        private const int TransactionIntegerAmountSize = 12;
        private const int TransactionDecimalAmountSize = 12;
        private const int TransactionCurrencyAmountSize = 12;
        private const int TransactionMbCharAmountSize = 12;
        private const int TransactionSignAmountSize = 12;

        /// <summary>
        /// Single size shared by every part of an issued card's balance.
        /// </summary>
        private const int BalanceIssuedCardAmountSize = 13;

        private const int NoBalanceAmountSize = 18;

        private const int UbuntuSmallBalanceAbbreviatedIntegerAmountSize = 22;
        private const int UbuntuSmallBalanceAbbreviatedDecimalAmountSize = 14;
        private const int UbuntuSmallBalanceAbbreviatedCurrencyAmountSize = 14;
        private const int UbuntuSmallBalanceAbbreviatedMbCharAmountSize = 14;

        private const int UbuntuBigBalanceAbbreviatedIntegerAmountSize = 30;
        private const int UbuntuBigBalanceAbbreviatedDecimalAmountSize = 20;
        private const int UbuntuBigBalanceAbbreviatedCurrencyAmountSize = 20;
        private const int UbuntuBigBalanceAbbreviatedMbCharAmountSize = 20;

        /// <summary>
        /// Chooses which abbreviated size set GetBalanceStyleSizes returns; digit display kinds
        /// ignore it.
        /// </summary>
        private enum FontStyle
        {
            Default,
            UbuntuSmall,
            UbuntuBig
        }

        public static SpannableStringBuilder GetBalanceAmountStyle(IBalanceDisplayInformation cellViewModel)
        {
            return GetBalanceAmountStyle(cellViewModel, FontStyle.Default);
        }

        public static SpannableStringBuilder GetUbuntuSmallBalanceAmountStyle(IBalanceDisplayInformation cellViewModel)
        {
            return GetBalanceAmountStyle(cellViewModel, FontStyle.UbuntuSmall);
        }

        public static SpannableStringBuilder GetUbuntuBigBalanceAmountStyle(IBalanceDisplayInformation cellViewModel)
        {
            return GetBalanceAmountStyle(cellViewModel, FontStyle.UbuntuBig);
        }

        /// <summary>
        /// A NoBalance kind or a missing amount or currency gives an empty builder; the -1 passed
        /// below as the sign size only takes effect if the amount string contains a sign.
        /// </summary>
        private static SpannableStringBuilder GetBalanceAmountStyle(IBalanceDisplayInformation cellViewModel,
            FontStyle fontStyle)
        {
            var cardBalanceAmountDisplayKind = cellViewModel.CardBalanceAmountDisplayKind;

            if (cardBalanceAmountDisplayKind == AmountDisplayKind.NoBalance)
                return new SpannableStringBuilder(string.Empty);

            var cardRemainingAmount = cellViewModel.CardRemainingAmount;
            var cardCurrency = cellViewModel.CardCurrency;

            if (string.IsNullOrEmpty(cardCurrency) || string.IsNullOrEmpty(cardRemainingAmount))
                return new SpannableStringBuilder(string.Empty);

            var (
                integerAmountSize,
                decimalAmountSize,
                currencyAmountSize,
                mbAmountSize
                ) = GetBalanceStyleSizes(
                    cardBalanceAmountDisplayKind,
                    fontStyle);

            return GetAmountStyle(
                cardBalanceAmountDisplayKind,
                cardRemainingAmount,
                cardCurrency,
                -1,
                integerAmountSize,
                decimalAmountSize,
                currencyAmountSize,
                mbAmountSize);
        }

        /// <summary>
        /// Returns sizes in the order integer, decimal, currency, multiplier character. Digits and
        /// DigitsGray use the fixed digit sizes regardless of font style, with -1 for the
        /// multiplier; abbreviated kinds get the set for the font style, for example UbuntuBig
        /// gives 30, 20, 20, 20.
        /// </summary>
        private static (int, int, int, int) GetBalanceStyleSizes(AmountDisplayKind amountDisplayKind,
            FontStyle fontStyle)
        {
            if (amountDisplayKind == AmountDisplayKind.Digits || amountDisplayKind == AmountDisplayKind.DigitsGray)
                return (BalanceDigitsIntegerAmountSize, BalanceDigitsDecimalAmountSize, BalanceDigitsCurrencyAmountSize,
                    -1);

            switch (fontStyle)
            {
                case FontStyle.Default:
                    return (BalanceAbbreviatedIntegerAmountSize, BalanceAbbreviatedDecimalAmountSize,
                        BalanceAbbreviatedCurrencyAmountSize, BalanceAbbreviatedMbCharAmountSize);
                case FontStyle.UbuntuSmall:
                    return (UbuntuSmallBalanceAbbreviatedIntegerAmountSize,
                        UbuntuSmallBalanceAbbreviatedDecimalAmountSize, UbuntuSmallBalanceAbbreviatedCurrencyAmountSize,
                        UbuntuSmallBalanceAbbreviatedMbCharAmountSize);
                case FontStyle.UbuntuBig:
                    return (UbuntuBigBalanceAbbreviatedIntegerAmountSize, UbuntuBigBalanceAbbreviatedDecimalAmountSize,
                        UbuntuBigBalanceAbbreviatedCurrencyAmountSize, UbuntuBigBalanceAbbreviatedMbCharAmountSize);
                default:
                    return (BalanceAbbreviatedIntegerAmountSize, BalanceAbbreviatedDecimalAmountSize,
                        BalanceAbbreviatedCurrencyAmountSize, BalanceAbbreviatedMbCharAmountSize);
            }
        }

        public static SpannableStringBuilder GetExpiringAmountAndDateStyle(string? remainingAmount, string? currency,
            AmountDisplayKind amountDisplayKind, string? expirationDate, string label)
        {
            // Returns an empty builder for a blank amount or a null or empty currency, because
            // GetAmountStyle would give an empty result that cannot take the spans below.
            if (string.IsNullOrWhiteSpace(remainingAmount) || string.IsNullOrEmpty(currency))
                return new SpannableStringBuilder();

            var (
                integerAmountSize,
                decimalAmountSize,
                currencyAmountSize,
                mbAmountSize) = GetBalanceDetailStyleSizes(amountDisplayKind);

            var amount = GetAmountStyle(amountDisplayKind, remainingAmount, currency, -1,
                integerAmountSize, decimalAmountSize, currencyAmountSize, mbAmountSize);

            // balanceEnd is one less than the amount's length, so the bold span covers every
            // amount character but the last; the normal span then starts at that last character
            // and stops one short of the new end. Example: a 7-character amount gives bold over 0
            // to 6, and after appending a 10-character label the normal span covers 6 to 16.
            var balanceEnd = amount.Length() - 1;

            amount.SetSpan(new StyleSpan(TypefaceStyle.Bold), 0, balanceEnd, SpanTypes.ExclusiveExclusive);
            // label is a composite format string whose {0} placeholder receives expirationDate; a
            // null date formats as empty text.
            amount.Append(string.Format(label, expirationDate));
            amount.SetSpan(new StyleSpan(TypefaceStyle.Normal), balanceEnd, amount.Length() - 1,
                SpanTypes.ExclusiveExclusive);

            return amount;
        }

        /// <summary>
        /// Same order and -1 rule as GetBalanceStyleSizes, but every size here is 12 dp.
        /// </summary>
        private static (int, int, int, int) GetBalanceDetailStyleSizes(AmountDisplayKind amountDisplayKind)
        {
            if (amountDisplayKind == AmountDisplayKind.Digits || amountDisplayKind == AmountDisplayKind.DigitsGray)
                return (BalanceDetailDigitsIntegerAmountSize, BalanceDetailDigitsDecimalAmountSize,
                    BalanceDetailDigitsCurrencyAmountSize, -1);

            return (BalanceDetailAbbreviatedIntegerAmountSize, BalanceDetailAbbreviatedDecimalAmountSize,
                BalanceDetailAbbreviatedCurrencyAmountSize, BalanceDetailAbbreviatedMbCharAmountSize);
        }

        /// <summary>
        /// Unlike the balance paths, transactions pass a real sign size, so a sign found in the
        /// amount string is sized too.
        /// </summary>
        public static SpannableStringBuilder GetTransactionAmountStyle(string amount, string currency,
            AmountDisplayKind transactionAmountDisplayKind)
        {
            return GetAmountStyle(
                transactionAmountDisplayKind,
                amount,
                currency,
                TransactionSignAmountSize,
                TransactionIntegerAmountSize,
                TransactionDecimalAmountSize,
                TransactionCurrencyAmountSize,
                TransactionMbCharAmountSize);
        }

        /// <summary>
        /// Same formatting as the string overload, with amount, currency and display kind read from
        /// the cell view model.
        /// </summary>
        public static SpannableStringBuilder GetTransactionAmountStyle(ITransactionDisplayInformation cellViewModel)
        {
            var transactionAmount = cellViewModel.TransactionAmount;
            var transactionCurrency = cellViewModel.TransactionCurrency;

            return GetAmountStyle(
                cellViewModel.TransactionAmountDisplayKind,
                transactionAmount,
                transactionCurrency,
                TransactionSignAmountSize,
                TransactionIntegerAmountSize,
                TransactionDecimalAmountSize,
                TransactionCurrencyAmountSize,
                TransactionMbCharAmountSize);
        }

        private static SpannableStringBuilder GetAmountStyle(
            AmountDisplayKind amountDisplayKind,
            string remainingAmount,
            string currency,
            int signAmountSize,
            int integerAmountSize,
            int decimalAmountSize,
            int currencyAmountSize,
            int mbCharAmountSize)
        {
            // Only DigitsGray drops the decimal span; every other kind, abbreviated ones included,
            // sizes two characters from the decimal start.
            var withDecimals = amountDisplayKind != AmountDisplayKind.DigitsGray;

            return GetAmountStyle(remainingAmount, currency, signAmountSize, integerAmountSize, decimalAmountSize,
                currencyAmountSize, mbCharAmountSize, withDecimals);
        }

        private static SpannableStringBuilder GetAmountStyle(string remainingAmount, string currency, int signAmountSize,
            int integerAmountSize, int decimalAmountSize, int currencyAmountSize, int mbCharAmountSize,
            bool withDecimals = true)
        {
            if (string.IsNullOrEmpty(currency) || string.IsNullOrEmpty(remainingAmount))
                return new SpannableStringBuilder(string.Empty);

            // The builder starts with the full amount text and spans only change the size of
            // ranges, so every position computed below indexes remainingAmount directly.
            var amountInf = new SpannableStringBuilder(remainingAmount);

            var intAmountSize = new AbsoluteSizeSpan(integerAmountSize, true);
            var decAmountSize = new AbsoluteSizeSpan(decimalAmountSize, true);
            var monCurAmountSize = new AbsoluteSizeSpan(currencyAmountSize, true);
            var mbCharAmountResize = new AbsoluteSizeSpan(mbCharAmountSize, true);
            var signAmountSizeSpan = new AbsoluteSizeSpan(signAmountSize, true);

            // Positions come from string extension methods, several keyed on the currency; a -1
            // from the sign or multiplier lookup means that part is absent and its span is
            // skipped.
            var signStart = remainingAmount.GetTransactionSignStart();
            var signLength = remainingAmount.GetTransactionSignLength();

            var currencyStartPos = remainingAmount.GetCurrencyStart(currency);
            var currencyLength = currency.GetCurrencyLength();

            var intAmountStart = remainingAmount.GetIntAmountStart(currency);
            var intAmountLength = remainingAmount.GetIntAmountLength(currency);

            var decAmountStart = remainingAmount.GetDecAmountStart(currency);

            var mbCharStart = remainingAmount.GetMbCharStart();

            if (signStart != -1)
                amountInf.SetSpan(signAmountSizeSpan, signStart, signStart + signLength,
                    SpanTypes.ExclusiveExclusive);

            // The integer, decimal and currency spans are set without a -1 check, so those
            // positions must fall within the text, since SetSpan rejects a range outside it.
            amountInf.SetSpan(intAmountSize, intAmountStart, intAmountLength + intAmountStart,
                SpanTypes.ExclusiveExclusive);

            if (withDecimals)
                amountInf.SetSpan(decAmountSize, decAmountStart, 2 + decAmountStart, SpanTypes.ExclusiveExclusive);

            if (mbCharStart != -1)
                amountInf.SetSpan(mbCharAmountResize, mbCharStart, mbCharStart + 1, SpanTypes.ExclusiveExclusive);

            amountInf.SetSpan(monCurAmountSize, currencyStartPos, currencyLength + currencyStartPos,
                SpanTypes.ExclusiveExclusive);

            return amountInf;
        }

        /// <summary>
        /// The application's logo, shown where a screen has nothing else to show.
        /// </summary>
        public static int GetApplicationLogoEDC() => Resource.Drawable.ic_logo;

        /// <summary>
        /// Sizes the whole localized unavailable-balance text at 18 dp.
        /// </summary>
        public static SpannableStringBuilder GetNoBalanceAmountStyle()
        {
            var remainingAmount = Strings.Cards_Balance_Unavailable;

            var amountInf = new SpannableStringBuilder(remainingAmount);

            var intAmountSize = new AbsoluteSizeSpan(NoBalanceAmountSize, true);

            amountInf.SetSpan(intAmountSize, 0, remainingAmount.Length, SpanTypes.ExclusiveExclusive);

            return amountInf;
        }

        /// <summary>
        /// Unlike GetBalanceAmountStyle this has no NoBalance check, so a NoBalance kind with an
        /// amount and currency is still formatted, with 13 dp for every part.
        /// </summary>
        public static SpannableStringBuilder GetIssuedCardBalanceAmountStyle(
            IBalanceDisplayInformation cellViewModel)
        {
            var cardRemainingAmount = cellViewModel.CardRemainingAmount;
            var cardCurrency = cellViewModel.CardCurrency;

            var cardBalanceAmountDisplayKind = cellViewModel.CardBalanceAmountDisplayKind;

            var (integerAmountSize, decimalAmountSize, currencyAmountSize, mbAmountSize) =
                GetIssuedCardBalanceStyleSizes(cardBalanceAmountDisplayKind);

            return GetAmountStyle(
                cardBalanceAmountDisplayKind,
                cardRemainingAmount,
                cardCurrency,
                -1,
                integerAmountSize,
                decimalAmountSize,
                currencyAmountSize,
                mbAmountSize);
        }

        /// <summary>
        /// Every part gets 13 dp; only the multiplier size changes, to -1, for digit kinds.
        /// </summary>
        private static (int, int, int, int) GetIssuedCardBalanceStyleSizes(AmountDisplayKind amountDisplayKind)
        {
            if (amountDisplayKind == AmountDisplayKind.Digits || amountDisplayKind == AmountDisplayKind.DigitsGray)
                return (BalanceIssuedCardAmountSize, BalanceIssuedCardAmountSize, BalanceIssuedCardAmountSize,
                    -1);

            return (BalanceIssuedCardAmountSize, BalanceIssuedCardAmountSize, BalanceIssuedCardAmountSize,
                BalanceIssuedCardAmountSize);
        }
    }
}
