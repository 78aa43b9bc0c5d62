/*
 * Summarizes one balance of a card, nested in CardDto.Balances, with its product, brand, amounts
 * and display settings.
 */
using Newtonsoft.Json;

namespace DradaDor.Api.V1.Dtos
{
	public class BalanceDto
	{
		[JsonProperty("product_ref")]
		public string ProductReference { get; set; }

		[JsonProperty("solution_code")]
		public string SolutionCode { get; set; }

		[JsonProperty("brand")]
		public string Brand { get; set; }

		[JsonProperty("brand_extension")]
		public string BrandExtension { get; set; }

		/// <summary>
		/// Amounts are nullable doubles, unlike the decimals in BalanceDetailDto, so an absent
		/// amount stays null instead of becoming 0.
		/// </summary>
		[JsonProperty("remaining_amount")]
		public double? RemainingAmount { get; set; }

		[JsonProperty("currency")]
		public string Currency { get; set; }

		[JsonProperty("daily_remaining_amount")]
		public double? DailyRemainingAmount { get; set; }

		[JsonProperty("daily_limit")]
		public double? DailyLimit { get; set; }

		[JsonProperty("settings")]
		public BalanceSettingsDto Settings { get; set; }
	}
}
