using DradaDor.Models;

namespace DradaDor.Core.Modules.Base.Validators
{
    /// <summary>
    /// Checks if a string does not contains a Username.
    /// If Username is null or empty, should return true.
    /// </summary>
    public class MustNotContainUsernameValidator : IValidator
    {
        /// <summary>
        /// Gets or sets the username to evaluate.
        /// </summary>
        public string Username { get; set; }

        /// <inheritdoc />
        public bool CheckRule(object parameter)
        {
            // Without a username set, every input passes.
            if (string.IsNullOrEmpty(this.Username))
            {
                return true;
            }

            if (parameter is string checkedString)
            {
                return !checkedString.ToLower().Contains(this.Username.ToLower());
            }

            // Inputs that are neither string nor char array pass.
            if (!(parameter is char[] checkedChars))
            {
                return true;
            }

            var checkedString1 = new string(checkedChars);

            return !checkedString1.ToLower().Contains(this.Username.ToLower());
        }
    }
}
