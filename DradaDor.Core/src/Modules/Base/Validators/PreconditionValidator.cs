using System.Collections.Generic;
using DradaDor.Core.Helpers;
using DradaDor.Models;
using DradaDor.Models.Configuration;

namespace DradaDor.Core.Modules.Base.Validators
{
    /// <summary>
    /// Validator that handles Preconditions.
    /// </summary>
    public abstract class PreconditionValidator
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PreconditionValidator"/> class.
        /// </summary>
        protected PreconditionValidator()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PreconditionValidator"/> class.
        /// </summary>
        /// <param name="validatorConfiguration">Validator configuration.</param>
        protected PreconditionValidator(ValidatorConfiguration validatorConfiguration)
        {
            // Preconditions stay null when none are configured, and CheckPreconditionRule then
            // just unwraps the parameter.
            if (validatorConfiguration != null &&
                validatorConfiguration.Preconditions != null &&
                validatorConfiguration.Preconditions.Count > 0)
            {
                this.Preconditions = new List<IValidator>(validatorConfiguration.Preconditions.Count);
                foreach (var preconditionsConfig in validatorConfiguration.Preconditions)
                {
                    // Null configurations add null entries, which make the loop below throw when
                    // reached.
                    this.Preconditions.Add(preconditionsConfig?.ToValidator());
                }
            }
        }

        /// <summary>
        /// The list of <see cref="IValidator"/> that makes the current validator applicable.
        /// </summary>
        protected IList<IValidator> Preconditions { get; set; }

        /// <summary>
        /// Verifies if the parameter has or not Preconditions.
        /// If has, verifies if the preconditions are met and unwraps the parameter to evaluate.
        /// If parameter has not Preconditions, the rule is applicable.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <returns>Returns whether the preconditions, if any, are met.</returns>
        protected bool CheckPreconditionRule(ref object parameter)
        {
            // Only wrapped parameters are checked; a plain parameter passes unchanged.
            if (parameter is ParameterWithPreconditions parameterWithPreconditions)
            {
                if (this.Preconditions != null && this.Preconditions.Count > 0)
                {
                    foreach (var validator in this.Preconditions)
                    {
                        // Every precondition must pass against the separate precondition value; an
                        // unknown validator counts as unmet.
                        if (validator is UnknownValidator || !validator.CheckRule(parameterWithPreconditions.PreconditionsParameter))
                        {
                            return false;
                        }
                    }
                }

                // The inner value replaces the wrapper so the caller validates the real input.
                parameter = parameterWithPreconditions.Parameter;
            }

            return true;
        }
    }
}
