/*
 * A card holder's reference and names; the full name is either stored explicitly or built from the
 * first and last names.
 */
namespace DradaDor.Models
{
    public class CardHolder
    {
        string _fullName;

        public CardHolder()
        {
        }

        /// <summary>
        /// A null source leaves every field null. FullName is copied through its getter, so a
        /// computed name becomes a stored one.
        /// </summary>
        public CardHolder(CardHolder cardHolder)
        {
            if (cardHolder == null)
                return;

            Reference = cardHolder.Reference;
            FirstName = cardHolder.FirstName;
            LastName = cardHolder.LastName;
            FullName = cardHolder.FullName;
        }

        public string Reference { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string FullName
        {
            // Setting null brings back the computed name.
            get => _fullName ?? ComputeFullName();
            set => _fullName = value;
        }

        /// <summary>
        /// Joins the non-empty names with one space: "Ann" and "Lee" give "Ann Lee", and with
        /// neither name the result is an empty string.
        /// </summary>
        string ComputeFullName()
        {
            var retValue = string.Empty;
            if (!string.IsNullOrEmpty(FirstName))
                retValue += FirstName;
            if (!string.IsNullOrEmpty(LastName))
            {
                if (!string.IsNullOrEmpty(retValue))
                    retValue += " ";

                retValue += LastName;
            }

            return retValue;
        }
    }
}
