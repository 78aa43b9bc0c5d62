using System.Collections.Generic;
using DradaDor.Api.V1.Dtos.Configuration;
using Newtonsoft.Json;

namespace DradaDor.Api.V1.Dtos
{
	/// <summary>
	/// The template of a card: its feature sections, each with its name and settings.
	/// </summary>
	public class CardTemplateDto
	{
		[JsonProperty("features")]
		public List<CardTemplateFeatureDto> Features { get; set; }
	}

	public class CardTemplateFeatureDto
	{
		[JsonProperty("section_name")]
		public string SectionName { get; set; }

		[JsonProperty("settings")]
		public IList<SettingsDto> Settings { get; set; }
	}
}
