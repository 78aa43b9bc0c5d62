/*
 * How blocking cards is handled: the block type, a number to call, an info text key, whether to
 * confirm, the eligible states and the replacement terms content.
 */
using DradaDor.Models.Enums;
using System.Collections.Generic;

namespace DradaDor.Models
{
    public class CardsBlockStrategy
    {
        public CardsBlockType Type { get; set; }

        public string CallNumber { get; set; }

        public string CustomInfoTextKey { get; set; }

        public bool DisplayRequestConfirmation { get; set; }

        public List<CardRenewalEligibilityType> EligibleStates { get; set; }

        public ComplementariesContentType ReplacementTermsContentType { get; set; }
    }
}
