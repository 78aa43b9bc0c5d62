namespace DradaDor.Repository.Core.ConfigurationState
{
    /// <summary>
    /// Navigation keys of the create-account wizard steps; each step's answer is stored under its
    /// key.
    /// </summary>
    public static class NavigationKeysConstants
    {
        public const string CreateAccountFirstName = "CreateAccountFirstName";
        public const string BirthDate = "BirthDate";
        public const string LastName = "LastName";
        public const string PhoneNumber = "PhoneNumber";
        public const string Email = "Email";
        public const string Password = "Password";
        public const string TermsAndConditions = "TermsAndConditions";
        public const string CheckYourEmail = "CheckYourEmail";
        public const string IdNumber = "IdNumber";
        public const string CreateAccountOptIns = "CreateAccountOptIns";
        public const string CreateAccountHomeAddress = "CreateAccountHomeAddress";
        public const string Gdpr = "Gdpr";
    }
}
