/*
 * Checks the payload format of a parsed QR code. Format 1 is accepted as it is. Format 0 is
 * accepted only when a merchant account template with id 26 holds an item whose value starts,
 * ignoring case, with one of a fixed list of prefixes. Any other format, or a missing one, throws
 * ArgumentException, so Validate never returns false and rejection always comes as an exception.
 */
using System;
using System.Collections.Generic;
using DradaDor.Models.Payment.MerchantEmvQrCode;

namespace DradaDor.Core.Services.Payment.Providers.QrCodePay
{
    public class EmvQrCodeValidator : IEmvQrCodeValidator
    {
        private const int BankIdentifierId = 26;

        public bool Validate(EmvQrCode emvQrCode)
        {
            if (emvQrCode is null || !emvQrCode.PayloadFormat.HasValue)
            {
                throw new ArgumentException($"Unhandled payload version {emvQrCode?.PayloadFormat}");
            }

            if (emvQrCode.PayloadFormat == 1)
            {
                return true;
            }
            else if (emvQrCode.PayloadFormat == 0)
            {
                var hasKnownBankIdentifier = false;

                // Only templates with id 26 are searched; ids 27 to 51 are ignored. The first
                // matching item ends both loops through the two breaks.
                foreach (var otherMerchantAccount in emvQrCode.OtherMerchantAccountInformation)
                {
                    if (otherMerchantAccount.OperatorId == BankIdentifierId)
                    {
                        foreach (var item in otherMerchantAccount.Items)
                        {
                            if (IsKnownBankIdentifier(item.Value))
                            {
                                hasKnownBankIdentifier = true;
                                break;
                            }
                        }

                        if (hasKnownBankIdentifier)
                        {
                            break;
                        }
                    }
                }

                if (!hasKnownBankIdentifier)
                {
                    throw new ArgumentException($"Unhandled payload version {emvQrCode.PayloadFormat.Value}");
                }

                return true;
            }
            else
            {
                throw new ArgumentException($"Unhandled payload version {emvQrCode.PayloadFormat.Value}");
            }
        }

        /// <summary>
        /// Lowercases both the value and each prefix, which makes this a case-insensitive prefix
        /// test. The list is built again on every call.
        /// </summary>
        private static bool IsKnownBankIdentifier(string value)
        {
            var identifier = new List<string>
            {
                "IZIPAYPOS",
                "IZIPAYVIR",
                "PMPPOS",
                "PMPVIR"
            };

            foreach (var id in identifier)
            {
                if (value.ToLowerInvariant().StartsWith(id.ToLowerInvariant()))
                {
                    return true;
                }
            }

            return false;
        }
    }
}
