/*
 * Display text together with the terms and conditions and the privacy policy documents.
 */
namespace DradaDor.Models
{
    public class Legals
    {
        public string DisplayText { get; set; }

        public LegalInfo TermsAndConditions { get; set; }

        public LegalInfo PrivacyPolicy { get; set; }
    }
}
