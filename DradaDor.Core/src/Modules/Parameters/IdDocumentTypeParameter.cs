/*
 * Carries a list of document types and the selected one; the list is stored as given, not copied,
 * so later changes by the caller show through here.
 */
using System.Collections.Generic;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Modules.Parameters
{
    public class IdDocumentTypeParameter
    {
        public IdDocumentType SelectedDocumentType { get; }
        public IList<IdDocumentType> IdDocumentTypes { get; }

        public IdDocumentTypeParameter(IList<IdDocumentType> idDocumentTypes,
            IdDocumentType selectedDocumentType)
        {
            SelectedDocumentType = selectedDocumentType;
            IdDocumentTypes = idDocumentTypes;
        }
    }
}
