using System.Collections.Generic;

namespace DradaDor.Models.Configuration
{
    /// <summary>
    /// Specifies the module step.
    /// </summary>
    public class StepModule
    {
        /// <summary>
        /// Gets or sets the step module.
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// Gets or sets the validators of the step.
        /// </summary>
        public IEnumerable<ValidatorConfiguration> Validators { get; set; }
    }
}
