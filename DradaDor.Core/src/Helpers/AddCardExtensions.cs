/*
 * Builds the texts for the card-number step of the add-card wizard from its
 * WizardStepParametersConfiguration: the title, the placeholder, the validation error and a sample
 * number drawn on the card image. The expected field length is the partial length when one is
 * configured, and the total length otherwise. TryGetPartialLength is the one place that checks the
 * partial length is strictly below the total, so every public method here can throw
 * InvalidOperationException on an inconsistent configuration.
 */
using System;
using System.Text;
using DradaDor.Models.Configuration;
using DradaDor.Models.Enums;
using DradaDor.Localization;

namespace DradaDor.Core.Helpers
{
    public static class AddCardExtensions
    {
        /// <summary>
        /// Serial cards get a fixed title with no length in it. Pan cards get a title formatted
        /// with the field length. Any other type throws.
        /// </summary>
        public static string CardNumberTitle(this WizardStepParametersConfiguration parameters)
        {
            switch (parameters.CardNumberType)
            {
                case CardNumberType.Serial:
                    // Serial type should not be impacted
                    return Strings.Add_A_CSN_Card_Number_Digits_Pan_Step_Title;
                    
                case CardNumberType.Pan:
                    // A configured partial length selects the partial-entry title. Both variants
                    // receive the number of digits the user must type.
                    if (parameters.CardNumberPartialLength.HasValue)
                    {
                        return string.Format(Strings.Add_A_Pan_Card_Number_Digits_Step_Title, CardNumberTextFieldLength(parameters));
                    }
                    else
                    {
                        return string.Format(Strings.Add_A_Card_Number_Digits_Step_Title, CardNumberTextFieldLength(parameters));
                    }
                    
                default:
                    throw new InvalidOperationException("Unknown page type");
            }
        }
        
        public static string CardNumberPlaceHolder(this WizardStepParametersConfiguration parameters)
        {
            return string.Format(Strings.Add_A_Card_Number_Digits_Step_PlaceHolder, CardNumberTextFieldLength(parameters));
        }

        public static string CardNumberErrorMessage(this WizardStepParametersConfiguration parameters)
        {
            return string.Format(Strings.Add_A_Card_Number_Digits_Step_Error_Text, CardNumberTextFieldLength(parameters));
        }

        /// <summary>
        /// Returns false and 0 when no partial length is set. A partial length equal to or above
        /// the total throws instead of returning.
        /// </summary>
        private static bool TryGetPartialLength(this WizardStepParametersConfiguration parameters, out uint partialLength)
        {
            if (parameters.CardNumberPartialLength.HasValue)
            {
                partialLength = parameters.CardNumberPartialLength.Value;

                var totalLength = parameters.CardNumberTotalLength;

                if (partialLength >= totalLength)
                {
                    throw new InvalidOperationException("Card number partial length should be inferior than its total length in step parameters");
                }
                return true;
            }
            
            partialLength = default;
            return false;
        }

        /// <summary>
        /// For example, with total 16 and partial 6 the field expects 6 digits. With no partial
        /// length set it expects 16.
        /// </summary>
        public static uint CardNumberTextFieldLength(this WizardStepParametersConfiguration parameters)
        {
            if (parameters.TryGetPartialLength(out var partialLength))
            {
                // Card enrollment _entry_ requires partial number (ralsalio card pre-filled with digits)
                return partialLength;
            }
            else
            {
                // Card enrollment ADD_CARD requires total number (plastic card)
                return parameters.CardNumberTotalLength;    
            }
        }
        
        public static string CardImageNumberLabel(this WizardStepParametersConfiguration parameters)
        {
            var sb = new StringBuilder();
            // The label always has totalLength characters before spaces are added. The digits
            // cycle 0 to 9, and with a partial length the leading positions are masked.
            var hasPartialLength = parameters.TryGetPartialLength(out var partialLength);
            var totalLength = parameters.CardNumberTotalLength;
                    
            // Compose string to match required length
            if (!hasPartialLength)
            {
                // No partial length required, fill the whole card number with digits
                for (var i = 0; i < totalLength; ++i)
                {
                    sb.Append(i % 10);
                }
            }
            else
            {
                // Partial length required, pad the card number to display with '*'
                for (var i = 0; i < totalLength - partialLength; ++i)
                {
                    // With total 16 and partial 6 this writes 10 stars, and the loop below adds
                    // "012345".
                    sb.Append("*");
                }
                // Compose string to match required length
                for (var i = 0; i < partialLength; ++i)
                {
                    sb.Append(i % 10);
                }
            }
                    
            // Use spaces for any CardNumberType but serial
            if (parameters.CardNumberType != CardNumberType.Serial)
            {
                // Get how many spaces we must insert
                var numberOfSpaces = Math.Floor(totalLength / 4f);
                // If It is a perfect multiple of 4, loop from 4 so don't consider last space
                if (totalLength % 4 == 0)
                {
                    // Removing one space here stops an exact multiple of 4 from ending with a
                    // trailing space. With a length of 16, floor(16/4)=4 becomes 3.
                    --numberOfSpaces;
                }
                
                // Each insert shifts the text, so the next group boundary is 5 characters further
                // on. For a length of 16 the bound is 18 and spaces go at 4, 9 and 14, giving
                // "0123 4567 8901 2345". For a length of 19 the count stays 4, the bound is 22 and
                // a fourth space goes at 19.
                for (int i = 4; i < totalLength + numberOfSpaces - 1; i = i + 5)
                {
                    sb.Insert(i, " ");
                }
            }

            return sb.ToString();
        }
    }
}
