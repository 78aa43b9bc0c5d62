using DradaDor.Models.Enums;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace DradaDor.Models.Configuration
{
    /// <summary>
    /// Specifies a field validator
    /// </summary>
    [SuppressMessage("Minor Code Smell", "S4136:Method overloads should be grouped together", Justification = "Confusing to have creation of precondition methods be in-between overloads")]
    [SuppressMessage("Minor Code Smell", "S109:Magic number should not be used", Justification = "Refactoring for no performance improvement is not cost-effective")]
    public class ValidatorConfiguration
    {
        /// <summary>
        /// Gets or sets the validator type
        /// </summary>
        public ValidatorType Key { get; set; }

        /// <summary>
        /// Gets or sets the minimum length
        /// </summary>
        public uint? Min { get; set; }

        /// <summary>
        /// Gets or sets the maximum length
        /// </summary>
        public uint? Max { get; set; }

        /// <summary>
        /// Gets or sets an optional associated text value
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the comparison should be case insensitive
        /// </summary>
        public bool IgnoreCase { get; set; }

        /// <summary>
        /// Gets or sets an optional list of preconditions defining validators that preconditioning if the validation should run.
        /// If null, then validation always runs. For example, some credit cards require address while others don't.
        /// </summary>
        public List<ValidatorConfiguration> Preconditions { get; set; }

        /// <summary>
        /// Gets or sets a list of associated validators
        /// </summary>
        public IList<ValidatorConfiguration> Validators { get; set; }
    }
}
