/*
 * Picks the colour of the status indicator for physical and digital cards. Unlisted statuses, such
 * as CardStatus.Unknown, get Transparent.
 */
using DradaDor.Models.Enums;

namespace DradaDor.Core.Helpers
{
    public static class CardStatusColorHelper
    {
        /// <summary>
        /// Statuses are grouped as usable (green), Inactive (orange), in progress (yellow) and
        /// unusable or ended (red). Because Other falls in the red group, a status that is not
        /// understood reads as blocked.
        /// </summary>
        public static Colors GetCardStatusIndicatorColor(CardStatus status)
        {
            switch (status)
            {
                case CardStatus.Activated:
                case CardStatus.Active:
                case CardStatus.Succeeded:
                    return Colors.Green;
                case CardStatus.Inactive:
                    return Colors.Orange;
                case CardStatus.Activating:
                case CardStatus.InProduction:
                case CardStatus.Issued:
                case CardStatus.UnBlocking:
                case CardStatus.Delivering:
                    return Colors.Yellow;
                case CardStatus.Blacklisted:
                case CardStatus.Blocked:
                case CardStatus.Blocking:
                case CardStatus.Damaged:
                case CardStatus.Expired:
                case CardStatus.Lost:
                case CardStatus.Stolen:
                case CardStatus.Other:
                    return Colors.Red;
                default:
                    return Colors.Transparent;
            }
        }

        /// <summary>
        /// Suspended and Inactive share orange, and Pending is grey. Any other digital status gets
        /// Transparent.
        /// </summary>
        public static Colors GetDigitalCardStatusIndicatorColor(DigitalCardStatus status)
        {
            switch (status)
            {
                case DigitalCardStatus.Activated:
                    return Colors.Green;
                case DigitalCardStatus.Suspended:
                case DigitalCardStatus.Inactive:
                    return Colors.Orange;
                case DigitalCardStatus.Pending:
                    return Colors.Grey;
                default:
                    return Colors.Transparent;
            }
        }
    }
}
