/*
 * Builds display text for the UI from localized templates: More menu titles, card expiry and
 * detail titles, brand names, validator criteria, the app version, a welcome message and joined
 * fragments. Every method is stateless, and most fill a template from Strings with string.Format.
 * The two lookup methods throw InvalidOperationException for a value they do not handle instead of
 * returning an empty title.
 */
using System;
using DradaDor.Core.Modules.Base.Validators;
using DradaDor.Localization;
using DradaDor.Models;
using DradaDor.Models.Configuration;

namespace DradaDor.Core.Helpers
{
    public static class StringsHelper
    {
        public static string GetMoreLinkTitle(MoreLinkType moreLink)
        {
            switch (moreLink)
            {
                // MyIntegraRedeemedCards shares the Contact Us title.
                case MoreLinkType.MyIntegraRedeemedCards:
                case MoreLinkType.ContactUs:
                    return Strings.More_Text_ContactUs;
                case MoreLinkType.DataPrivacy:
                    return Strings.More_Text_Terms_DataProtectionNotice;
                case MoreLinkType.LegalMentions:
                    return Strings.More_Text_LegalMentions;
                case MoreLinkType.Faq:
                    return Strings.More_Text_QA;
                case MoreLinkType.TermsAndConditions:
                    return Strings.More_Text_TermsConditions;
                case MoreLinkType.Shop:
                    return Strings.More_Text_OnlineShop;
                case MoreLinkType.TermsOfUse:
                    return Strings.More_Text_TermsOfUse;
                case MoreLinkType.PrivacyPolicy:
                    return Strings.More_Text_PrivacyPolicy;
                case MoreLinkType.DataPrivacyNotice:
                    return Strings.More_Text_DataPrivacy;
                default:
                    throw new InvalidOperationException("Unknown more link type");
            }
        }

        public static string GetExpirationDateFormat(DateTime expirationDate)
        {
            // The date is rendered as a two-digit month and a four-digit year, for example March
            // 2027 as 03/2027, before being placed in the expiry template.
            return string.Format(Strings.CardInformations_Expires_Title, expirationDate.ToString("MM/yyyy"));
        }

        public static string FormatBrandName(this string brandName)
        {
            // A null or empty name is returned as is, so the trimming below never runs on null.
            if (string.IsNullOrEmpty(brandName))
            {
                return brandName;
            }

            // Whitespace is trimmed on both sides of a trailing ®, so "Brand Name ®" becomes
            // "Brand Name".
            brandName = brandName.Trim()
                                 .TrimEnd('®')
                                 .Trim();

            var spaceIndex = brandName.IndexOf(' ');

            if (spaceIndex < 0)
            {
                return brandName;
            }

            // Only the first space becomes a newline: "Brand Name" gives "Brand\nName", and any
            // later spaces stay.
            brandName = brandName.Remove(spaceIndex, 1)
                                 .Insert(spaceIndex, "\n");
            return brandName;
        }

        public static string GetValidatorErrorName(this IValidator validator)
        {
            // Type patterns are tested from top to bottom, so if one validator type derives from
            // another, the earlier case wins. The lowercase, uppercase and number criteria always
            // show a count of 1 instead of reading it from the validator. CombinedValidator
            // supplies its own message, and any unlisted validator type throws.
            switch (validator)
            {
                case StringLengthValidator stringLengthValidator:
                    return string.Format(Strings.Create_Account_Password_Length_Criteria, stringLengthValidator.MinLength, stringLengthValidator.MaxLength);
                case LowerCharMinCountValidator _:
                    return string.Format(Strings.Create_Account_Password_Lowercase_Criteria, 1);
                case UpperCharMinCountValidator _:
                    return string.Format(Strings.Create_Account_Password_Uppercase_Criteria, 1);
                case NumericCharMinCountValidator _:
                    return string.Format(Strings.Create_Account_Password_Number_Criteria, 1);
                case OnlyDigitsFixedLengthValidator onlyDigitsFixedLengthValidator:
                    return string.Format(Strings.Create_Account_Id_Card_Number_Only_Digits_Error_Text, onlyDigitsFixedLengthValidator.Length);
                case OnlyAlphaNumericCharsValidator onlyAlphaOnlyAlphaNumericCharsValidator:
                    return string.Format(Strings.Create_Account_Id_Card_Number_Only_Alpha_Numeric_Error_Text, onlyAlphaOnlyAlphaNumericCharsValidator.Min, onlyAlphaOnlyAlphaNumericCharsValidator.Max);
                case SpecialCharacterValidator specialCharacterValidator:
                    return string.Format(Strings.Create_Account_Password_SpecialCharacter_Criteria, specialCharacterValidator.MinSpecialCharacters, specialCharacterValidator.SpecialCharacters);
                case MustNotContainUsernameValidator _:
                    return Strings.Create_Account_Password_MustNotContainUsername_Criteria;
                case MustNotContainFirstNameOrLastNameValidator _:
                    return Strings.Create_Account_Password_MustNotContainFirstNameOrLastName_Criteria;
                case OnlyDigitsValidator _:
                    return string.Format(Strings.Phone_Number_Only_Digits);
                case CombinedValidator combinedValidator:
                    return combinedValidator.GetErrorMessage();
                case MinimumStringLengthValidator minStringLengthValidator:
                    return string.Format(Strings.Create_Account_Password_Minimum_Length_Criteria, minStringLengthValidator.MinLength);
                default:
                    throw new InvalidOperationException("Unknown validator type");
            }
        }

        public static string GetCardDetailTitle(string brandName, string productName)
        {
            // A null, empty or whitespace product name yields the brand alone; otherwise the
            // product goes on a second line.
            return string.IsNullOrWhiteSpace(productName) ? brandName : $"{brandName}\n{productName}";
        }

        public static string GetAppFormattedVersion(string appVersion)
        {
            return $"{Strings.Veltalix_Version_Prefix} {appVersion}";
        }

        public static string ConcatenateStringsWithSeparator(string separator, params string[] value)
        {
            // Null, empty and whitespace entries are skipped so no doubled separators appear: ", "
            // with "a", " ", null, "b" gives "a, b". If nothing is left, the result is
            // string.Empty.
            var finalValue = string.Empty;

            var values = new System.Collections.Generic.List<string>();

            foreach (var val in value)
            {
                if (!string.IsNullOrWhiteSpace(val))
                {
                    values.Add(val);
                }
            }

            if (values.Count > 0)
            {
                finalValue = string.Join(separator, values.ToArray());
            }

            return finalValue;
        }

        public static string GetBigCardCellWelcomeMessage(string firstName)
        {
            // A null or empty first name yields string.Empty instead of a greeting with a blank
            // name.
            return !string.IsNullOrEmpty(firstName) ? string.Format(Strings.Home_Welcome_Back_Message, firstName) : string.Empty;
        }
    }
}
