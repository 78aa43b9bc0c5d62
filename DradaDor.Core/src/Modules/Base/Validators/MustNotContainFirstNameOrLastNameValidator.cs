using DradaDor.Models;

namespace DradaDor.Core.Modules.Base.Validators
{
    /// <summary>
    /// Checks if a string does not contain user's first or last name.
    /// </summary>
    public class MustNotContainFirstNameOrLastNameValidator : IValidator
    {
        /// <summary>
        /// Gets or sets the first name of the user.
        /// </summary>
        public string FirstName { get; set; }

        /// <summary>
        /// Gets or sets the last name of the user.
        /// </summary>
        public string LastName { get; set; }

        /// <inheritdoc/>
        public bool CheckRule(object parameter)
        {
            return !this.CheckContains(parameter, this.FirstName)
                   && !this.CheckContains(parameter, this.LastName);
        }

        private bool CheckContains(object checkedObject, string toContain)
        {
            // An empty name cannot be contained, so missing names never make the check fail.
            if (string.IsNullOrEmpty(toContain))
            {
                return false;
            }

            if (checkedObject is char[] checkedChars)
            {
                var checkedString = new string(checkedChars);
                // Comparison is case-insensitive using the current culture's lowercase.
                return checkedString.ToLower().Contains(toContain.ToLower());
            }

            if (!(checkedObject is string checkedString1))
            {
                return false;
            }

            return checkedString1.ToLower().Contains(toContain.ToLower());
        }
    }
}
