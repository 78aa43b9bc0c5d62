using System;

using DradaDor.Localization;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Helpers.Extensions
{
    public static class OneButtonToGoExtensions
    {
        /// <summary>
        /// Get string for <see cref="OneButtonToGoType"/> part 'LinkTo...'
        /// </summary>
        /// <param name="oneButtonToGo">One button to go type</param>
        /// <returns>'LinkTo...' string displayed</returns>
        /// <exception cref="System.ArgumentOutOfRangeException">Thrown when invalid types are passed</exception>
        public static string ToTitleActionText(this OneButtonToGoType oneButtonToGo)
        {
            switch (oneButtonToGo)
            {
                case OneButtonToGoType.EmvQcCodePayment:
                    return Strings.MerchantEmvQrCode_Locking_System_Button_Title;

                case OneButtonToGoType.EdebitPayment:
                    return Strings.Common_ContinueButton;

                default:
                    throw new ArgumentOutOfRangeException(nameof(oneButtonToGo), oneButtonToGo, null);
            }
        }

        /// <summary>
        ///  Get string for <see cref="OneButtonToGoType"/> part 'Panel information...'
        /// </summary>
        /// <param name="oneButtonToGo">One button to go type</param>
        /// <param name="contactLessPayment">Contaclees state for card</param>
        /// <returns>'Panel information...' string displayed</returns>
        /// <exception cref="System.ArgumentOutOfRangeException">Thrown when invalid types are passed</exception>
        public static string ToDescriptionTextView(this OneButtonToGoType oneButtonToGo, ContactLessPayment contactLessPayment)
        {
            // The result depends on both the button type and the contactless state.
            switch (oneButtonToGo)
            {
                    case OneButtonToGoType.EmvQcCodePayment when contactLessPayment == ContactLessPayment.NotAvailable:
                        return Strings.MerchantEmvQrCode_Locking_System_Missing_Description;
                    case OneButtonToGoType.EmvQcCodePayment when contactLessPayment == ContactLessPayment.Unlocked:
                        return Strings.VeltalixPay_Locking_System_Missing_Description;
                    case OneButtonToGoType.EdebitPayment when contactLessPayment == ContactLessPayment.NotAvailable:
                        return Strings.MerchantEmvQrCode_Locking_System_Available_Description;
                    case OneButtonToGoType.EdebitPayment when contactLessPayment == ContactLessPayment.Unlocked:
                        return Strings.VeltalixPay_Locking_System_Set_Successfully_Description;
                    // Any other pairing throws ArgumentOutOfRangeException. That includes
                    // Information or NotAvailableDueToPartner, and all other button types.
                    default:
                        {
                            throw new ArgumentOutOfRangeException(nameof(oneButtonToGo), oneButtonToGo, null);
                        }
            }
        }
    }
}
