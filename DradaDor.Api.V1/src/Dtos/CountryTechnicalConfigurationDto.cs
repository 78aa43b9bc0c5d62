/*
 * Country technical settings whose PascalCase keys match the property names: a timeout and the
 * authentication, benefits API and account-creation wizard configurations.
 */
using DradaDor.Api.V1.Dtos.Configuration;
using Newtonsoft.Json;

namespace DradaDor.Api.V1.Dtos
{
	public class CountryTechnicalConfigurationDto
	{
		/// <summary>
		/// Stored as a double, so fractional seconds are accepted.
		/// </summary>
		[JsonProperty("TimeoutInSeconds")]
		public double TimeoutInSeconds { get; set; }

		[JsonProperty("Authentication")]
		public AuthenticationConfigurationDto Authentication { get; set; }

		[JsonProperty("BenefitsApi")]
		public BenefitsApiConfigurationDto BenefitsApi { get; set; }

		[JsonProperty("CreateAccount")]
		public WizardConfigurationDto CreateAccount { get; set; }
	}
}
