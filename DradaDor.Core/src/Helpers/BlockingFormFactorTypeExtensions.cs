/*
 * Maps card form factors and blocking reasons to the lowercase strings used in API calls, and maps
 * blocking reasons to localized modal texts. Each mapping returns null for any value it does not
 * list. The two reason mappings differ: Replace has an API string but no translated text.
 */
using DradaDor.Models.Enums;

namespace DradaDor.Core.Helpers
{
    public static class BlockingFormFactorTypeExtensions
    {
        /// <summary>
        /// Only Plastic and DigitalCard are mapped; any other form factor returns null.
        /// </summary>
        public static string ToApiCardFormFactor(this CardFormFactor formFactor)
        {
            string cardFormFactor = null;
            switch (formFactor)
            {
                case CardFormFactor.Plastic:
                    cardFormFactor = "plastic";
                    break;
                case CardFormFactor.DigitalCard:
                    cardFormFactor = "virtual";
                    break;
                default:
                    break;
            }
            return cardFormFactor;
        }
    }
    
    public static class BlockingReasonTypeExtensions
    {
         /// <summary>
         /// Damaged, Lost and Stolen have modal texts. Replace and any other reason return null.
         /// </summary>
         public static string Translate(this BlockingReasonType blockingReasonType)
             {
                 switch (blockingReasonType)
                 {
                     case BlockingReasonType.Damaged:
                         return Localization.Strings.Block_Card_Permanently_Reason_Modal_Damaged_Text;
                     case BlockingReasonType.Lost:
                         return Localization.Strings.Block_Card_Permanently_Reason_Modal_Lost_Text;
                     case BlockingReasonType.Stolen:
                         return Localization.Strings.Block_Card_Permanently_Reason_Modal_Stolen_Text;
                 }
     
                 return null;
             }

        /// <summary>
        /// Damaged, Lost, Stolen and Replace each map to an API value; anything else returns null.
        /// </summary>
        public static string ToApiBlockCardPermanentlyReason(this BlockingReasonType blockingReasonType)
        {
            switch (blockingReasonType)
            {
                case BlockingReasonType.Damaged:
                    return "damaged";
                case BlockingReasonType.Lost:
                    return "lost";
                case BlockingReasonType.Stolen:
                    return "stolen";
                case BlockingReasonType.Replace:
                    return "replace";
                
            }

            return null;
        }
    }
}
