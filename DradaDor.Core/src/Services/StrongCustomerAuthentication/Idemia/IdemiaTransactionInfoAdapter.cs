/*
 * Turns a transaction details DTO into the app's TransactionInfo model, converting the amount from
 * minor to major currency units and mapping snake_case category strings onto enums. Other fields
 * are copied unchanged, and a null DTO yields null.
 */
using DradaDor.Api.V2.Adapters;
using DradaDor.Api.V2.Dtos;
using DradaDor.Base.Services.Currency;
using DradaDor.Core.Services.StrongCustomerAuthentication.Enums;
using System;
using System.Globalization;

namespace DradaDor.Core.Services.StrongCustomerAuthentication.Idemia
{
    public class IdemiaTransactionInfoAdapter : AdapterGetBase<IdemiaTransactionInfoDto, TransactionInfo>
    {
        /// <summary>
        /// Adapt copies dates, names, currency, masked card number and source straight across, so
        /// only amount, category and sensitive operation type are reshaped.
        /// </summary>
        public override TransactionInfo Adapt(IdemiaTransactionInfoDto dto)
        {
            if (dto == null)
            {
                return null;
            }

            return new TransactionInfo
            {
                Amount = AdaptTransactionAmount(dto.Amount, dto.Currency),
                MerchantName = dto.MerchantName,
                TransactionCategory = AdaptTransactionCategory(dto.TransactionCategory),
                Currency = dto.Currency,
                MaskedPAN = dto.MaskedPAN,
                RequestDate = dto.RequestDate,
                RequestExpiryDate = dto.RequestExpiryDate,
                Source = dto.Source,
                SensitiveOperationType = AdaptSensitiveOperationType(dto.SensitiveOperationType)
            };
        }

        /// <summary>
        /// The amount is in minor unit in the payload. We need to convert it to major unit (ie EUR instead of cents).
        /// </summary>
        private string AdaptTransactionAmount(string amount, string currency)
        {
            // A null, empty or unparsable amount is returned exactly as received, so callers may
            // still see an empty string, as in the fake transactions.
            if (!double.TryParse(amount, out double amountLong))
            {
                return amount;
            }

            // The number of decimal places depends on the currency code, not on the amount text.
            var decimalDigits = CurrencyHelper.GetCurrencyDecimalDigits(currency);

            // For example, "1999" with a currency for which the helper reports 2 digits gives 1999
            // / 100 = 19.99, written as "19.99" with a dot in any culture.
            return (amountLong / Math.Pow(10, decimalDigits)).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Matching is exact and case-sensitive, so "Payment" or an unknown value falls to Other,
        /// just like a blank value.
        /// </summary>
        private static ScaTransactionCategory AdaptTransactionCategory(string transactionCategory)
        {
            if (string.IsNullOrWhiteSpace(transactionCategory))
            {
                return ScaTransactionCategory.Other;
            }

            return transactionCategory switch
            {
                "payment" => ScaTransactionCategory.Payment,
                "authentication" => ScaTransactionCategory.Authentication,
                "sensitive_operation" => ScaTransactionCategory.SensitiveOperation,

                _ => ScaTransactionCategory.Other
            };
        }

        /// <summary>
        /// Same mapping scheme as the category: blank, unknown or differently cased strings become
        /// Other. Here "payment" maps to the sensitive operation enum, not the category enum.
        /// </summary>
        private static ScaSensitiveOperationType AdaptSensitiveOperationType(string sensitiveOperationType)
        {
            if (string.IsNullOrWhiteSpace(sensitiveOperationType))
            {
                return ScaSensitiveOperationType.Other;
            }

            return sensitiveOperationType switch
            {
                "payment" => ScaSensitiveOperationType.Payment,
                "pin_reveal" => ScaSensitiveOperationType.PinReveal,
                "password_change" => ScaSensitiveOperationType.PasswordChange,

                _ => ScaSensitiveOperationType.Other
            };
        }
    }
}
