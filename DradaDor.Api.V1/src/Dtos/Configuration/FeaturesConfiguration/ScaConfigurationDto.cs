/*
 * Two nullable SCA flags, so absent values stay null instead of false.
 */
namespace DradaDor.Api.V1.Dtos.Configuration.FeaturesConfiguration
{
    public class ScaConfigurationDto
    {
        public bool? IsScaMandatory { get; set; }
        public bool? IsInAppChallengeAvailable { get; set; }
    }
}
