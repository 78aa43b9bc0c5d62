using Newtonsoft.Json;

namespace DradaDor.Api.V1.Dtos
{
	/// <summary>
	/// The legal texts to show and their links.
	/// </summary>
	public class LegalsDto
	{
		[JsonProperty("display_text")]
		public string DisplayText { get; set; }

		[JsonProperty("terms_and_conditions")]
		public LegalInfoDto TermsAndConditions { get; set; }

		[JsonProperty("privacy_policy")]
		public LegalInfoDto PrivacyPolicy { get; set; }
	}
}
