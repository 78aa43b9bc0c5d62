/*
 * Per-card settings that decide which actions the app shows and enables: notifications, PIN,
 * blocking, deletion, activation, renewal, reveal and materialization, plus a support number and
 * design.
 */
using Newtonsoft.Json;

namespace DradaDor.Api.V1.Dtos
{
	public class CardSettingsDto
	{
		/// <summary>
		/// Most bools here are display or permission flags; a key missing from the response leaves
		/// them false.
		/// </summary>
		[JsonProperty("is_notification_field_displayed")]
		public bool IsNotificationFieldDisplayed { get; set; }

		[JsonProperty("are_notifications_enabled")]
		public bool AreNotificationsEnabled { get; set; }

		[JsonProperty("is_pin_reveal_field_displayed")]
		public bool IsPinRevealFieldDisplayed { get; set; }

		[JsonProperty("is_change_pin_field_displayed")]
		public bool IsChangePinFieldDisplayed { get; set; }

		[JsonProperty("is_blocked_card_field_displayed")]
		public bool IsBlockedCardFieldDisplayed { get; set; }

		/// <summary>
		/// Unlike the neighbouring display flags, this holds the card's current state: whether a
		/// temporary block is on.
		/// </summary>
		[JsonProperty("is_blocked_temporarily")]
		public bool IsBlockedTemporarily { get; set; }

		[JsonProperty("is_blocked_card_permanently_field_displayed")]
		public bool IsBlockedCardPermanentlyFieldDisplayed { get; set; }

		[JsonProperty("card_provider_support_number")]
		public string ProviderSupportNumber { get; set; }

		[JsonProperty("can_be_deleted")]
		public bool CanBeDeleted { get; set; }

		[JsonProperty("can_be_activated")]
		public bool CanBeActivated { get; set; }

		/// <summary>
		/// Displayed and enabled are separate flags, so the renew action can be shown but inactive.
		/// </summary>
		[JsonProperty("is_renew_card_field_displayed")]
		public bool IsRenewCardFieldDisplayed { get; set; }

		[JsonProperty("is_renew_card_field_enabled")]
		public bool IsRenewCardFieldEnabled { get; set; }

		[JsonProperty("card_renewal_fee")]
		public CardRenewalFeeDto CardRenewalFee { get; set; }

		/// <summary>
		/// Renewal eligibility and the activation and materialization strategies are free-form
		/// strings whose values are not checked here.
		/// </summary>
		[JsonProperty("card_renewal_eligibility")]
		public string CardRenewalEligibility { get; set; }

		[JsonProperty("activation_strategy")]
		public string ActivationStrategy { get; set; }

		[JsonProperty("is_card_reveal_field_displayed")]
		public bool IsCardRevealFieldDisplayed { get; set; }

		[JsonProperty("materialization_strategy")]
		public string MaterializationStrategy { get; set; }

		[JsonProperty("can_be_materialized")]
		public bool CanBeMaterialized { get; set; }

		/// <summary>
		/// Renewal eligibility per form factor; its fields are nullable, so an absent value differs
		/// from false.
		/// </summary>
		[JsonProperty("card_renewal_form_factor_eligibility")]
		public CardRenewalFormFactorEligibilityDto CardRenewalFormFactorEligibility { get; set; }

		[JsonProperty("card_design_info")]
		public CardDesignInfoDto CardDesignInfo { get; set; }

		[JsonProperty("is_card_usage_information_field_displayed")]
		public bool IsCardUsageInformationFieldDisplayed { get; set; }
	}
}
