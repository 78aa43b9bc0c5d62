/*
 * Rebuilds an IdDocumentTypeParameter from the intent extras that
 * IdDocumentTypeSelectionParameterWriter writes. The parameter holds the offered document types
 * and the selected one.
 */
using System.Collections.Generic;
using Android.Content;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Droid.Base;
using DradaDor.Models.Enums;

namespace DradaDor.Droid.Core.Parameters
{
    public class IdDocumentTypeSelectionParameterReader : ViewModelParameterReaderBase
    {
        public IdDocumentTypeSelectionParameterReader(Intent intent) : base(intent)
        {
        }

        protected override object ReadInternal(Intent intent)
        {
            // A missing selection reads as -1 and is cast unchanged to IdDocumentType.
            var selectedDocument = intent.GetIntExtra("SelectedIdDocumentTypeExtra", -1);
            var types = new List<IdDocumentType>();
            var typesValues = intent.GetIntegerArrayListExtra("IdDocumentTypesExtra");
            // Without the list extra, the result carries an empty list rather than null.
            if (typesValues != null)
            {
                foreach (var item in typesValues)
                {
                    // Each Java Integer is converted back to int and cast to the enum, keeping the
                    // writer's order. For example, [0, 2] becomes [(IdDocumentType)0,
                    // (IdDocumentType)2].
                    var value = (int)item;
                    types.Add((IdDocumentType)value);
                }
            }

            return new IdDocumentTypeParameter(
                types,
                (IdDocumentType)selectedDocument);
        }
    }
}
