/*
 * Runs the modal list from which the user picks a contact reason for the contact form. On start it
 * records a display event, reads an earlier choice passed in as a ContactReasonParameter, then
 * loads the reasons from the contact service. It turns them into cells whose tap handler is
 * ExecuteItemMainInteractionAsync, and marks the earlier choice. A ServiceException sets the error
 * kind for the retry view and logs an error page event instead of filling the list. Tapping a cell
 * dismisses with that reason, Cancel dismisses with the earlier choice, and Retry restarts
 * loading.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.ErrorManagement;
using DradaDor.Base.Helpers;
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Helpers;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Core.Services.Contact;
using DradaDor.Models;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Modules.MorePage.ContactForm
{
    public class
        ContactUsReasonModalViewModel : SingleSelectionListWithRetryViewModelBase<ContactUsReasonCellViewModel>
    {
        private readonly INavigationService _navigationService;
        private readonly IEventTracker _eventTracker;
        private readonly IContactService _contactService;
        /// <summary>
        /// Set only when still null, so the first choice read is kept for the life of the view
        /// model, until Cleanup.
        /// </summary>
        private ContactReason _previouslySelectedContactReason;

        public override string Title => Localization.Strings.Select_An_Option;

        public ContactUsReasonModalViewModel(ITaskManagerFactory taskManagerFactory,
            ICacheUpdateService cacheUpdateService,
            INavigationService navigationService, IEventTracker eventTracker, IContactService contactService,
            IScaManager scaManager) :
            base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _navigationService = navigationService;
            _eventTracker = eventTracker;
            _contactService = contactService;
            // Cancel is routed to the same close handler, so both return the earlier choice.
            CancelAsyncCommand = Command.Async(ExecuteCloseCommandAsync);
        }

        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            _eventTracker.Display("ContactUsReasonModal");
            if (ParameterReader != null)
            {
                var contactReasonParameter =
                    await ParameterReader
                        .ReadAsync<ContactReasonParameter>();

                // Later reads cannot replace an earlier choice already stored.
                if (contactReasonParameter != null && _previouslySelectedContactReason == null)
                {
                    _previouslySelectedContactReason = contactReasonParameter?.ContactReason;
                }
            }

            // Loading runs after the parameter read, so the earlier choice is known when cells are
            // marked.
            await GetContactReasons(cancellationToken);
        }

        private async Task GetContactReasons(CancellationToken cancellationToken)
        {
            try
            {
                var contactReasons = await _contactService.GetContactReasons(cancellationToken);

                var viewModels = contactReasons.ToViewModels(ExecuteItemMainInteractionAsync);

                SetList(viewModels, _previouslySelectedContactReason);
            }
            catch (ServiceException ex)
            {
                UpdateErrorView(ex);
            }
        }

        /// <summary>
        /// Shows the cells, marking the one whose reason has the reference of the earlier choice
        /// (the choice comes back through navigation as a new object, so the Reference values are
        /// compared).
        /// </summary>
        private void SetList(List<ContactUsReasonCellViewModel> viewModels, ContactReason selectedContactReason)
        {
            foreach (var viewModel in viewModels)
            {
                // With no earlier choice every cell is unselected. If the earlier choice has a
                // null Reference, any cell with null Data or a null Reference also compares equal
                // and is marked.
                viewModel.IsSelected = selectedContactReason != null
                    && viewModel.Data?.Reference == selectedContactReason.Reference;
            }

            Items = viewModels;
        }

        private void UpdateErrorView(ServiceException ex)
        {
            ServiceErrorKind = ex.ErrorKind;

            // The error kind picks the page type reported, with "ContactUsReasonModal" as its base
            // name.
            var pageType = this.ServiceErrorKind.ToEventPageType("ContactUsReasonModal");
            _eventTracker.Display(pageType);
        }

        /// <summary>
        /// Sends back the earlier choice, which may be null, so the form keeps its current reason
        /// when nothing is picked.
        /// </summary>
        private Task ExecuteCloseCommandAsync()
        {
            _eventTracker.Click("ContactUsReasonCloseButtonClicked",
                "ContactUsReasonModal", "ContactUsForm");
            return _navigationService.DismissModalAsync("ContactUsReasonModal", "ContactUsForm",
                new ContactReasonParameter(_previouslySelectedContactReason));
        }

        protected override async Task ExecuteItemMainInteractionAsync(ICellViewModel cellViewModel)
        {
            // The base selection handling runs before the type check, so it applies to any cell
            // passed in.
            await base.ExecuteItemMainInteractionAsync(cellViewModel);
            
            if (!(cellViewModel is ContactUsReasonCellViewModel contactUsReasonCellViewModel)) return;

            var contactReason = contactUsReasonCellViewModel.Data;

            // The chosen reason's Label is attached to the click event under
            // "SelectContactReason".
            _eventTracker.Click("ContactUsReasonChosenButtonClicked", "ContactUsReasonModal",
                "ContactUsForm", new List<KeyValuePair<string, string>>
                {
                    new KeyValuePair<string, string>("SelectContactReason", contactReason.Label)
                });

            // Dismisses with the tapped reason, which the form receives in place of the earlier
            // choice.
            await _navigationService.DismissModalAsync("ContactUsReasonModal", "ContactUsForm",
                new ContactReasonParameter(contactReason));
        }

        protected override Task RetryAsync()
        {
            var eventName = ServiceErrorKind.ToEventName();
            _eventTracker?.Click(eventName, "ContactUsReasonModal", "ContactUsReasonModal");
            // Restarts through the StartAsync overload taking ParameterReader. If that leads back
            // into StartAsync above, the guard at the parameter read keeps the choice stored on
            // the first start.
            return StartAsync(ParameterReader);
        }

        /// <summary>
        /// The earlier choice is cleared only here, so a new start after cleanup takes the next
        /// parameter read.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();
            _previouslySelectedContactReason = null;
        }
    }
}
