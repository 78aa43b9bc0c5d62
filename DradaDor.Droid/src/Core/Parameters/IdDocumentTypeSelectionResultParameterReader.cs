/*
 * Reads the document type chosen on the selection screen from a result intent and returns it in an
 * IdDocumentTypeParameter with no type list.
 */
using Android.Content;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Droid.Base;
using DradaDor.Models.Enums;

namespace DradaDor.Droid.Core.Parameters
{
    public class IdDocumentTypeSelectionResultParameterReader : ViewModelParameterReaderBase
    {
        public IdDocumentTypeSelectionResultParameterReader(Intent intent) : base(intent)
        {
        }

        protected override object ReadInternal(Intent intent)
        {
            var selectedDocument = intent.GetIntExtra("SelectedIdDocumentTypeExtra", -1);

            // A missing selection extra reads as -1, and that value maps to DNI.
            return new IdDocumentTypeParameter(
                null,
                selectedDocument == -1 ? IdDocumentType.DNI : (IdDocumentType)selectedDocument);
        }
    }
}
