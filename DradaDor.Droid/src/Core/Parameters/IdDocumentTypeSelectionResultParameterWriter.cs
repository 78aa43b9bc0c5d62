/*
 * Writes only the selected document type of an IdDocumentTypeParameter into a result intent, under
 * the key that IdDocumentTypeSelectionResultParameterReader reads. Any type list is left out.
 */
using Android.Content;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Droid.Base;

namespace DradaDor.Droid.Core.Parameters
{
    public class IdDocumentTypeSelectionResultParameterWriter : ViewModelParameterWriterBase
    {
        public IdDocumentTypeSelectionResultParameterWriter(Intent intent) : base(intent)
        {
        }

        protected override void WriteInternal(Intent intent, object parameter)
        {
            // A null intent, or a parameter of another type, writes nothing.
            if (intent is null) return;
            if (parameter is IdDocumentTypeParameter param)
            {
                intent.PutExtra("SelectedIdDocumentTypeExtra", (int)param.SelectedDocumentType);
            }
        }
    }
}
