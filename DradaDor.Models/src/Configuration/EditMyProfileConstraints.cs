using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace DradaDor.Models.Configuration
{
    /// <summary>
    /// Specifies the edit my profile constraints user data configuration
    /// </summary>
    [SuppressMessage(
        "Minor Code Smell",
        "S927:Parameter names should match base declaration and other partial definitions",
        Justification = "Config is case insensitive")]
    public class EditMyProfileConstraints
    {
        /// <summary>
        /// Gets or sets the user data
        /// </summary>
        public PersonalDataType Key { get; set; }

        /// <summary>
        /// Gets or sets a list of Step Modules and its validations needs.
        /// </summary>
        public IList<StepModule> StepModules { get; set; }

        /// <summary>
        /// Gets or sets the validators for the emv profile.
        /// </summary>
        public IList<ValidatorConfiguration> Validators { get; set; }

        /// <summary>
        /// Gets or sets the parameters configuration for the step.
        /// </summary>
        [SuppressMessage("Minor Code Smell", "S2953:Types should not be overridden inappropriately", Justification = "The get is different from the default")]
        public WizardStepParametersConfiguration Parameters { get; set; }
    }
}
