/*
 * Stores an IdDocumentTypeParameter's selected type and its list of offered types in intent
 * extras, for IdDocumentTypeSelectionParameterReader to read back.
 */
using System.Collections.Generic;
using Android.Content;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Droid.Base;
using Java.Lang;

namespace DradaDor.Droid.Core.Parameters
{
    public class IdDocumentTypeSelectionParameterWriter : ViewModelParameterWriterBase
    {
        public IdDocumentTypeSelectionParameterWriter(Intent intent) : base(intent)
        {
        }

        protected override void WriteInternal(Intent intent, object parameter)
        {
            if (intent is null) return;
            if (parameter is IdDocumentTypeParameter param)
            {
                intent.PutExtra("SelectedIdDocumentTypeExtra", (int)param.SelectedDocumentType);
                // PutIntegerArrayListExtra takes Java Integer objects. Each enum value is
                // therefore converted to int and boxed as a Java.Lang.Integer, in its original
                // order.
                var types = new List<Integer>();
                foreach (var item in param.IdDocumentTypes)
                {
                    var value = (int)item;
                    types.Add(new Integer(value));
                }
                intent.PutIntegerArrayListExtra("IdDocumentTypesExtra", types);
            }
        }
    }
}
