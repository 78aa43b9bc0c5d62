using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace DradaDor.Models.Configuration
{
    /// <summary>
    /// Specifies the native wizard configuration
    /// </summary>
    [SuppressMessage(
        "Minor Code Smell",
        "S927:Parameter names should match base declaration and other partial definitions",
        Justification = "Configuration is case insensitive")]
    public class WizardNativeConfiguration
    {
        /// <summary>
        /// Gets or sets a value indicating whether the progress bar is visible or not in the wizard
        /// </summary>
        public bool? ProgressBarVisibility { get; set; }

        /// <summary>
        /// Gets or sets the wizard steps
        /// </summary>
        public List<WizardStepConfiguration> Steps { get; set; }

        /// <summary>
        /// Gets or sets the API step key of the wizard
        /// </summary>
        public string ApiStepKey { get; set; }
    }
}
