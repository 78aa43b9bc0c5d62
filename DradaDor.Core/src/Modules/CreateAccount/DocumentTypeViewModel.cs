/*
 * Holds one identity-document type for a selectable list, starting out selected and showing a
 * localized name.
 */
using DradaDor.Base.ViewModels;
using DradaDor.Localization;
using DradaDor.Models.Enums;


namespace DradaDor.Core.Modules.CreateAccount
{
    public class DocumentTypeViewModel : CellViewModelBase
    {
        public IdDocumentType IdDocumentType { get; }

        public string Name { get; }

        public bool IsSelected { get; set; }

        public DocumentTypeViewModel(IdDocumentType idDocumentType)
        {
            IdDocumentType = idDocumentType;
            IsSelected = true;

            // NotDefined gets no resource lookup, so its Name stays null.
            if (idDocumentType != IdDocumentType.NotDefined)
            {
                Name = Strings.ResourceManager.GetString($"Id_Number_Document_Type_{idDocumentType}");
            }
        }
    }
}
