using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace DradaDor.Models.Configuration
{
    /// <summary>
    /// Specifies the wizard step configuration
    /// </summary>
    [SuppressMessage(
        "Minor Code Smell",
        "S927:Parameter names should match base declaration and other partial definitions",
        Justification = "Configuration is case insensitive")]
    public class WizardStepConfiguration
    {
        /// <summary>
        /// Gets or sets the label key
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// Gets or sets the label key for the modal when tapping on back button
        /// </summary>
        public string ModalKey { get; set; }

        /// <summary>
        /// Gets or sets the parameters configuration for the step
        /// </summary>
        [SuppressMessage("Minor Code Smell", "S2953:Types should not be overridden inappropriately", Justification = "The get is different from the default")]
        public WizardStepParametersConfiguration Parameters { get; set; }

        /// <summary>
        /// Gets or sets the validation configurations
        /// </summary>
        public List<ValidatorConfiguration> Validators { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the data is sensitive and will be cleared after running the step
        /// </summary>
        public bool IsSensitiveData { get; set; }

        /// <summary>
        /// Gets or sets the web redirection URL to use when the step should go through the web
        /// </summary>
        public string Url { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the back button will be hidden in the header for the step
        /// </summary>
        public bool IsBackNotAllowed { get; set; }

        /// <summary>
        /// Gets or sets a list of Step Modules and its validations needs.
        /// </summary>
        public IList<StepModule> StepModules { get; set; }

        /// <summary>
        /// Gets or sets the navigate back key
        /// </summary>
        public string NavigateBackKey { get; set; }
    }
}
