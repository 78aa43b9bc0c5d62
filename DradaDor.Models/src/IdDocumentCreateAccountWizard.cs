/*
 * Holds the chosen ID document type and number for the account wizard, and converts to and from
 * text of the form "Type;Number".
 */
using DradaDor.Models.Enums;
using System;

namespace DradaDor.Models
{
    public class IdDocumentCreateAccountWizard
    {
        public IdDocumentType SelectedIdDocumentType { get; set; }

        public string IdNumber { get; set; }

        public IdDocumentCreateAccountWizard(string idNumber, IdDocumentType selectedIdDocumentType)
        {
            IdNumber = idNumber;
            SelectedIdDocumentType = selectedIdDocumentType;
        }

        public override string ToString()
        {
            // A blank number gives null even when a type is chosen; otherwise the result is the
            // enum member's name, ';' and the number.
            return !string.IsNullOrWhiteSpace(IdNumber) ? string.Format("{0};{1}", SelectedIdDocumentType, IdNumber) : null;
        }

        /// <summary>
        /// Blank text gives a null number with type None, and ToString on that gives null again.
        /// </summary>
        public static implicit operator IdDocumentCreateAccountWizard(string idDocument)
        {
            if (string.IsNullOrWhiteSpace(idDocument))
                return new IdDocumentCreateAccountWizard(null, IdDocumentType.None);

            // Splits at the first ';', so the number keeps any later ';'. Text without ';' makes
            // IndexOf return -1, and Substring then throws ArgumentOutOfRangeException.
            var firstSeparatorIndex = idDocument.IndexOf(';');
            var idDocumentType = idDocument.Substring(0, firstSeparatorIndex);
            var idNumber = idDocument.Substring(firstSeparatorIndex + 1);

            // A type text that does not parse throws InvalidCastException; Enum.TryParse also
            // accepts numeric text here.
            if (!Enum.TryParse(idDocumentType, out IdDocumentType selectedIdDocumentType))
                throw new InvalidCastException(nameof(SelectedIdDocumentType));

            return new IdDocumentCreateAccountWizard(idNumber, selectedIdDocumentType);
        }
    }
}
