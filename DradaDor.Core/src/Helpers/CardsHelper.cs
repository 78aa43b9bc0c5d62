/*
 * Formats card data for display: localized status names, a shortened masked PAN, the identifier
 * line chosen by configuration, and the remaining balance. Balances are stored as integers in
 * hundredths and are divided by CardAmountFactor before formatting. Most methods return an empty
 * string for unmapped input, while GetCardIdentifier and GetCardRemainingAmount return null when
 * their input is missing.
 */
using System;
using System.Collections.Generic;
using DradaDor.Base.Services.Currency;
using DradaDor.Localization;
using DradaDor.Models;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Helpers
{
    public static class CardsHelper
    {
        /// <summary>
        /// The divisor that turns a stored amount in hundredths into a currency amount.
        /// </summary>
        public const double CardAmountFactor = 100.0;

        /// <summary>
        /// The number of characters kept from the end of a masked PAN in the short form.
        /// </summary>
        public const int MaskPanCharactersNumber = 8;
        public const char MaskCharacter = '*';

        /// <summary>
        /// Every CardStatus listed here has its own localized text. Any value outside the switch
        /// gives an empty string.
        /// </summary>
        public static string TranslateCardStatus(this CardStatus status)
        {
            var finalString = string.Empty;
            switch (status)
            {
                case CardStatus.Activated:
                    finalString = Strings.Cards_Status_Activated;
                    break;

                case CardStatus.Activating:
                    finalString = Strings.Cards_Status_Activating;
                    break;

                case CardStatus.Active:
                    finalString = Strings.Cards_Status_Active;
                    break;

                case CardStatus.Blacklisted:
                    finalString = Strings.Cards_Status_Blacklisted;
                    break;

                case CardStatus.Blocked:
                    finalString = Strings.Cards_Status_Blocked;
                    break;

                case CardStatus.Blocking:
                    finalString = Strings.Cards_Status_Blocking;
                    break;

                case CardStatus.Damaged:
                    finalString = Strings.Cards_Status_Damaged;
                    break;

                case CardStatus.Expired:
                    finalString = Strings.Cards_Status_Expired;
                    break;

                case CardStatus.Inactive:
                    finalString = Strings.Cards_Status_Inactive;
                    break;

                case CardStatus.InProduction:
                    finalString = Strings.Cards_Status_InProduction;
                    break;

                case CardStatus.Issued:
                    finalString = Strings.Cards_Status_Issued;
                    break;

                case CardStatus.Lost:
                    finalString = Strings.Cards_Status_Lost;
                    break;

                case CardStatus.Stolen:
                    finalString = Strings.Cards_Status_Stolen;
                    break;

                case CardStatus.UnBlocking:
                    finalString = Strings.Cards_Status_UnBlocking;
                    break;

                case CardStatus.Succeeded:
                    finalString = Strings.Cards_Status_Succeeded; // Activated = Succeeded. We can use one.
                    break;

                case CardStatus.Other:
                    finalString = Strings.Cards_Status_Other;
                    break;

                case CardStatus.Delivering:
                    finalString = Strings.Cards_Status_Delivering;
                    break;

                case CardStatus.Unknown:
                    finalString = Strings.Cards_Status_Unknown;
                    break;
            }

            return finalString;
        }

        /// <summary>
        /// Inactive is shown with the suspended text. Suspended itself, and any other unlisted
        /// value, give an empty string.
        /// </summary>
        public static string TranslateDigitalCardStatus(this DigitalCardStatus digitalCardStatus)
        {
            var status = string.Empty;
            switch (digitalCardStatus)
            {
                case DigitalCardStatus.Activated:
                    status = Strings.Digital_Card_Status_Active;
                    break;
                case DigitalCardStatus.Inactive:
                    status = Strings.Digital_Card_Status_Suspended;
                    break;
                case DigitalCardStatus.Pending:
                    status = Strings.Digital_Card_Status_Pending;
                    break;
            }
            return status;
        }

        public static string GetShorterMaskedPanWithEmptySpace(string maskedPan)
        {
            if (string.IsNullOrWhiteSpace(maskedPan))
            {
                return string.Empty;
            }

            // Keeps the last 8 characters. A non-blank input shorter than that makes Substring
            // throw ArgumentOutOfRangeException.
            var shorterMaskedPan = maskedPan.Substring(maskedPan.Length - MaskPanCharactersNumber);
            // A space goes right after the last mask character, so "1234********5678" becomes
            // "****5678" and then "**** 5678". With no '*', LastIndexOf returns -1 and the space
            // is inserted at index 0.
            return shorterMaskedPan.Insert(shorterMaskedPan.LastIndexOf(MaskCharacter) + 1, " ");
        }
        
        public static string GetCardIdentifier(IList<CardIdentifiers> cardIdentifierList, string maskedPan, string cardReference)
        {
            if(cardIdentifierList != null && cardIdentifierList.Count > 0)
            {
                // Only the first configured identifier counts. A null or empty list returns null,
                // while an unhandled identifier returns an empty string.
                switch (cardIdentifierList[0])
                {
                    case CardIdentifiers.CardReference:
                        return string.Format(Strings.Cards_Number, cardReference ?? string.Empty);
                        
                    case CardIdentifiers.MaskedPan:
                        return string.Format(Strings.Cards_MaskedPan, GetShorterMaskedPanWithEmptySpace(maskedPan));
                        
                    default:
                        return string.Empty;
                }
            }
            return null;
        }
        
        /// <summary>
        /// Returns null unless both the currency and the remaining amount are present.
        /// </summary>
        public static string GetCardRemainingAmount(Balance balance, AmountDisplayKind amountDisplayKind)
        {
            if (!string.IsNullOrEmpty(balance?.Currency)
                && balance.RemainingAmount != null)
            {
                // For example, a remaining amount of 1250 becomes 12.5. It is then cast to decimal
                // and formatted for the currency and display kind.
                var tempBalance = balance.RemainingAmount / CardAmountFactor;
                return ((decimal)tempBalance.Value).ToFormattedAmount(balance.Currency, amountDisplayKind);
            }

            return null;
        }
    }
}
