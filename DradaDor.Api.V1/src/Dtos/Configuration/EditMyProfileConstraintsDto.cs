using DradaDor.Api.V1.Dtos.Configuration.TechnicalConfiguration;
using DradaDor.Models.Configuration;
using System.Collections.Generic;

namespace DradaDor.Api.V1.Dtos.Configuration
{
    /// <summary>
    /// Dto containing constraints for a key present in the edit my profile screen
    /// </summary>
    public class EditMyProfileConstraintsDto
    {
        /// <summary>
        /// Gets or sets the key present in the profile for which this constraint needs to applied
        /// </summary>
        public PersonalDataType Key { get; set; }

        /// <summary>
        /// Gets or sets the list of step modules corresponding to the key
        /// </summary>
        public IList<StepModuleDto> StepModules { get; set; }

        /// <summary>
        /// Gets or sets the list of validators to be applied on the field
        /// </summary>
        public IList<ValidatorConfigurationDto> Validators { get; set; }

        /// <summary>
        /// Gets or sets the list of parameters to be applied on the field
        /// </summary>
        public WizardStepParametersConfigurationDto Parameters { get; set; }
    }
}
