/*
 * Notification ids, channel group ids and channel ids for the background pay, default card and SCA
 * online payment notifications.
 */
namespace DradaDor.Droid.ViewServices.Notification
{
    public static class AndroidNotificationConstants
    {
        /// <summary>
        /// Ids must stay distinct, because a notification posted with an id already shown replaces
        /// the earlier one.
        /// </summary>
        public const int VeltalixPayBackgroundId = 10000;

        public const int VeltalixPayDefaultCardId = 10001;

        public const int ScaOnlinePaymentNotificationId = 10010;

        // Channel Group ID
        public const string ChannelGroupIdVeltalixPay = "epay_background_cg";

        public const string ChannelGroupIdVeltalixPayDefaultCard = "epay_default_card_cg";

        // Channel ID
        public const string ChannelIdVeltalixPay = "epay_background_c";

        public const string ChannelGroupIdScaOnlinePayment = "sca_online_payment_cg";

        public const string ChannelIdScaOnlinePayment = "sca_online_payment_c";
    }
}
