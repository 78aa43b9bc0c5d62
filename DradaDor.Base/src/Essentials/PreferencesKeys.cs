/*
 * Preference key names. Plain constants are used directly. Those containing {0} or {1} are
 * composite-format templates, so one template yields a distinct key per argument; for example,
 * string.Format(NotificationEnabled, "x") gives "x_NotificationEnabled". ScaUsersSeparator is a
 * comma used to join values, not a key.
 */
namespace DradaDor.Base.Essentials
{
    public static class PreferencesKeys
    {
        public const string Country = "CountryPreferenceKey";

        public const string LastKnownUserLocationLongitudinal = "LastKnownUserLocationLongitudinal";

        public const string LastKnownUserLocationLatitudinal = "LastKnownUserLocationLatitudinal";

        public const string NotificationRegistrationNeedToBeSend = "NotificationRegistrationNeedToBeSend";

        public const string NotificationEnabled = "{0}_NotificationEnabled";

        public const string ApiEnvironment = "ApiEnvironment";

        public const string SyncWalletNeeded = "SyncWalletNeeded";

        public const string PopinTriggerOpeningsCounter = "{0}_PopinTriggerOpeningsCounter";

        public const string PopinTriggerStartDateCounter = "{0}_PopinTriggerStartDateCounter_{1}";

        public const string PopinTriggerSnoozed = "{0}_PopinTriggerSnoozed_{1}";

        public const string PopinTriggerDismissed = "{0}_PopinTriggerDismissed_{1}";

        public const string PopinTriggerDone = "{0}_PopinTriggerDone_{1}";

        public const string ScaUsersSeparator = ",";

        /// <summary>
        /// The template is the bare placeholder, so the formatted key equals its argument.
        /// </summary>
        public const string ScaUsers = "{0}";

        public const string ScaInteractiveStepNeeded = "{0}_ScaInteractiveStepNeeded";

        public const string NativeBiometricsActiveState = "NativeBiometricsActiveState";

        public const string CardsServiceLastUpdateForEmptyList = "CardsServiceLastUpdateForEmptyList";

        public const string CardsServiceIsCardListEmpty = "CardsServiceIsCardListEmpty";
    }
}
