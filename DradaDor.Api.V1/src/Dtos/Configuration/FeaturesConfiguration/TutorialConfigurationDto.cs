/*
 * Pairs a tutorial page type with a compatibility type, both enums from the configuration models.
 */
using DradaDor.Models.Configuration;

namespace DradaDor.Api.V1.Dtos.Configuration.FeaturesConfiguration
{
    public class TutorialConfigurationDto
    {
        public TutorialPageTypes Page { get; set; }
        public CompatibilityTypes Compatibility { get; set; }
    }
}
