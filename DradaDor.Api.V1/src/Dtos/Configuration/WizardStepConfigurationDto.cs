using DradaDor.Api.V1.Dtos.Configuration.TechnicalConfiguration;
using System.Collections.Generic;

namespace DradaDor.Api.V1.Dtos.Configuration
{
    /// <summary>
    /// Step Dto for wizards
    /// </summary>
    public class WizardStepConfigurationDto
    {
        /// <summary>
        /// Gets or sets Step key for native wizard next/back navigation
        /// </summary>
        /// <example>
        ///   260b3eccb2654fe28569ea988800f93a_1
        /// </example>
        public string Key { get; set; }

        /// <summary>
        /// Gets or sets Modal key for native wizard - specify key of modal page to display
        /// </summary>
        /// <example>
        ///   260b3eccb2654fe28569ea988800f93a_1
        /// </example>
        public string ModalKey { get; set; }

        /// <summary>
        /// Gets or sets grouped list used for native UI components
        /// </summary>
        public WizardStepParametersConfigurationDto Parameters { get; set; }

        /// <summary>
        /// Gets or sets the validators for steps
        /// </summary>
        public IList<ValidatorConfigurationDto> Validators { get; set; }

        /// <summary>
        /// Gets or sets a value indicating weither the step contains sensitive data or not (when taking a screenshot for example)
        /// </summary>
        public bool IsSensitiveData { get; set; }

        /// <summary>
        /// Gets or sets URL for web wizard (full absolute URL or relative URL with the web wizard base)
        /// </summary>
        public string Url { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether going back to the previous page is allowed
        /// </summary>
        public bool IsBackNotAllowed { get; set; }

        /// <summary>
        /// Gets or sets the modules inside of a step
        /// </summary>
        public IList<StepModuleDto> StepModules { get; set; }

        /// <summary>
        /// Gets or sets the navigate back information for native wizard - specify key of step to navigate back to
        /// </summary>
        public string NavigateBackKey { get; set; }
    }
}
