/*
 * Shows a modal list for picking an identity document type. StartAsync reads an
 * IdDocumentTypeParameter and remembers its preselected type. It then builds one row per offered
 * type, marks the preselected row, and tracks the screen display. Choosing a row dismisses the
 * modal back to "IdNumber" with the chosen type in a new parameter. Cancelling dismisses it with
 * no parameter. Cleanup drops the list and the selection.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.ViewModels;
using DradaDor.Base.Commands;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Base.Sca;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Modules.CreateAccount
{
    public class IdDocumentTypeSelectionViewModel : ListViewModelBase
    {
        private readonly IEventTracker _eventTracker;
        private readonly INavigationService _navigationService;
        private IList<DocumentTypeViewModel> _documentTypes;
        /// <summary>
        /// IdDocumentType.None stands for no selection; Cleanup sets it back to that.
        /// </summary>
        private IdDocumentType _selectedDocumentType;

        private static string NavigationKey => "IdDocumentTypeSelection";
        public IList<DocumentTypeViewModel> DocumentTypes { get => _documentTypes; private set => Set(ref _documentTypes, value); }

        public IAsyncCommand<DocumentTypeViewModel> SelectDocumentTypeCommand { get; }
        public IAsyncCommand CancelCommand { get; }

        /// <summary>
        /// Reads the backing field directly, so the list must already have been built by
        /// SetDocumentTypes.
        /// </summary>
        protected override int? CellsCount => _documentTypes.Count;

        public IdDocumentTypeSelectionViewModel(ITaskManagerFactory taskManagerFactory,
                                                ICacheUpdateService cacheUpdateService,
                                                INavigationService navigationService,
                                                IEventTracker eventTracker,
                                                IScaManager scaManager)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _eventTracker = eventTracker;
            _navigationService = navigationService;

            SelectDocumentTypeCommand = Command<DocumentTypeViewModel>.Async(ExecuteSelectDocumentTypeAsync);
            CancelCommand = Command.Async(ExecuteCancelAsync);
        }

        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            // Without a parameter reader, DocumentTypes is left as it was, but the display event
            // is still tracked.
            if (ParameterReader != null)
            {
                var parameter = await ParameterReader.ReadAsync<IdDocumentTypeParameter>();
                if (parameter != null)
                {
                    _selectedDocumentType = parameter.SelectedDocumentType;
                }

                // Called even for a null parameter, which produces an empty list rather than
                // leaving the old one.
                SetDocumentTypes(parameter);
            }

            _eventTracker.Display("CreateAccountIdDocumentTypeSelection");
        }

        private void SetDocumentTypes(IdDocumentTypeParameter idDocumentTypeParameter)
        {
            var documentTypes = new List<DocumentTypeViewModel>();
            // A null parameter or null type list yields an empty list. Entries equal to None are
            // skipped, and duplicates each get their own row. For example, offered types None, A,
            // B with A preselected give two rows, with only A marked selected.
            if (idDocumentTypeParameter?.IdDocumentTypes != null)
            {
                foreach (var idDocumentType in idDocumentTypeParameter.IdDocumentTypes)
                {
                    if (idDocumentType == IdDocumentType.None)
                    {
                        continue;
                    }

                    documentTypes.Add(new DocumentTypeViewModel(idDocumentType)
                    {
                        IsSelected = _selectedDocumentType == idDocumentType
                    });
                }
            }

            // A fresh list is assigned through Set so bindings are notified, instead of the
            // previous list being edited in place.
            DocumentTypes = documentTypes;
        }

        private Task ExecuteSelectDocumentTypeAsync(DocumentTypeViewModel documentType)
        {
            var navigationKey = "IdNumber";

            _eventTracker.Click(documentType.IdDocumentType.ToString(), "CreateAccountIdDocumentTypeSelection", "CreateAccountIdNumber");
            // The returned parameter carries only the chosen type, with a null type list. The
            // click label is the enum name of that type.
            return _navigationService.DismissModalAsync(NavigationKey, navigationKey, new IdDocumentTypeParameter(null, documentType.IdDocumentType));
        }

        private Task ExecuteCancelAsync()
        {
            _eventTracker.Click("Cancel", "CreateAccountIdDocumentTypeSelection", "CreateAccountIdNumber");
            // No parameter is passed, so the previous screen receives no new choice.
            return _navigationService.DismissModalAsync(NavigationKey, "IdNumber");
        }

        public override void Cleanup()
        {
            base.Cleanup();
            // The list is emptied before the reference is dropped, so anything still holding the
            // old list also sees it empty.
            _documentTypes?.Clear();
            _documentTypes = null;
            _selectedDocumentType = IdDocumentType.None;
        }
    }
}
