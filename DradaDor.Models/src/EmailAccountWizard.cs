namespace DradaDor.Models
{
    /// <summary>
    /// Email entered twice for confirmation, stored as "first;second".
    /// </summary>
    public class EmailAccountWizard
    {
        public string FirstEmail { get; set; }

        public string SecondEmail { get; set; }

        public EmailAccountWizard(string firstEmail, string secondEmail)
        {
            FirstEmail = firstEmail;
            SecondEmail = secondEmail;
        }

        /// <summary>
        /// Returns null unless both addresses are non-blank.
        /// </summary>
        public override string ToString()
        {
            return !string.IsNullOrWhiteSpace(FirstEmail) && !string.IsNullOrWhiteSpace(SecondEmail) ? FirstEmail + ";" + SecondEmail : null;
        }

        /// <summary>
        /// A blank input gives both emails null, and a text without ';' is the first email alone.
        /// Otherwise the text is split at the first ';', so the second part keeps any later ';'.
        /// </summary>
        public static implicit operator EmailAccountWizard(string combinedEmail)
        {
            if (string.IsNullOrWhiteSpace(combinedEmail))
                return new EmailAccountWizard(null, null);

            var firstSeparatorIndex = combinedEmail.IndexOf(';');
            if (firstSeparatorIndex < 0)
                return new EmailAccountWizard(combinedEmail, null);
            var firstEmail = combinedEmail.Substring(0, firstSeparatorIndex);
            var secondEmail = combinedEmail.Substring(firstSeparatorIndex + 1);

            return new EmailAccountWizard(firstEmail, secondEmail);
        }
    }
}
