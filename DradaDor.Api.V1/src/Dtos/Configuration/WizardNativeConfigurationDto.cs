using System.Collections.Generic;

namespace DradaDor.Api.V1.Dtos.Configuration
{
    /// <summary>
    /// WizardNativeConfigurationDto of wizard
    /// </summary>
    /// <remarks>
    /// Depending of the UI, Steps can be used for :
    ///  ProgressBar : displays the progress through steps (associated with ProgressBarVisibility)
    ///  NavigationLeft : allow navigation to previous page if true
    ///  NavigationRight : allow even skip to next page if true (even if step is no valid)
    /// </remarks>
#pragma warning disable CS1573 // Missing XML comment for parameter, no info about parameters.
    public class WizardNativeConfigurationDto
    {
        /// <summary>
        /// Gets or sets a value indicating weither the progress top bar is visible or not
        /// </summary>
        public bool? ProgressBarVisibility { get; set; }

        /// <summary>
        /// Gets or sets the steps of the wizard
        /// </summary>
        public IList<WizardStepConfigurationDto> Steps { get; set; }

        /// <summary>
        /// Gets or sets the key of wizard for all application wizard json configuration endpoints
        /// </summary>
        /// <example>
        ///   260b3eccb2654fe28569ea988800f93a
        /// </example>
        public string ApiStepKey { get; set; }
    }
#pragma warning restore CS1573
}
