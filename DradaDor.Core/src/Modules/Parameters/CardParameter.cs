/*
 * Immutable card identifiers whose ToString joins the non-empty ones with hyphens; class and
 * account references are optional and default to null.
 */
using System.Text;

namespace DradaDor.Core.Modules.Parameters
{
    public class CardParameter
    {
        /// <summary>
        /// The card reference comes first here and the product reference second.
        /// </summary>
        public CardParameter(string cardRef, string productRef, string cardClass = null, string accountReference = null)
        {
            CardRef = cardRef;
            ProductRef = productRef;
            CardClass = cardClass;
            AccountReference = accountReference;
        }

        public string CardRef { get; }

        public string ProductRef { get; }

        public string CardClass { get; }
        
        public string AccountReference { get; }

        /// <summary>
        /// Joins the set values in the fixed order product, card, class, account, skipping null or
        /// empty ones; for example product "P", empty card and class "C" give "P-C", and all empty
        /// give an empty string.
        /// </summary>
        public override string ToString()
        {
            var builder = new StringBuilder(string.Empty);

            // Tracks whether anything has been written, so a hyphen goes only between values and
            // never first.
            var hasHeader = false;
            if (!string.IsNullOrEmpty(ProductRef))
            {
                builder.Append(ProductRef);
                hasHeader = true;
            }

            if (!string.IsNullOrEmpty(CardRef))
            {
                if (hasHeader)
                {
                    builder.Append("-");
                }
                builder.Append(CardRef);
                hasHeader = true;
            }

            if (!string.IsNullOrEmpty(CardClass))
            {
                if (hasHeader)
                {
                    builder.Append("-");
                }
                builder.Append(CardClass);
                hasHeader = true;
            }

            if (!string.IsNullOrEmpty(AccountReference))
            {
                if (hasHeader)
                {
                    builder.Append("-");
                }
                builder.Append(AccountReference);
            }
            return builder.ToString();
        }
    }
}
