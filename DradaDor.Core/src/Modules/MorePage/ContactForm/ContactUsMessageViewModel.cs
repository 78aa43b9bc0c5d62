/*
 * Shows an editable contact message in a modal and hands the result back to the contact form when
 * the modal is dismissed. On start it records a display event and, if a ContactUsMessageParameter
 * arrives, copies its body and hint into the bound properties and keeps the parameter itself.
 * Closing dismisses with that kept parameter, so the form gets back the values it sent. Confirming
 * dismisses with a new parameter built from the current MessageBody and MessageHint, so the user's
 * edits go back. Both paths record a click event before dismissing.
 */
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Utilities;
using System;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Modules.Parameters;

namespace DradaDor.Core.Modules.MorePage.ContactForm
{
    public class ContactUsMessageViewModel : ViewModelBase
    {
        /// <summary>
        /// Used both as the display event name and as the key of the modal being dismissed, so the
        /// two stay in step.
        /// </summary>
        private static string CurrentNavigationKey => "ContactUsMessage";

        private readonly IEventTracker _eventTracker;
        private readonly INavigationService _navigationService;
        private string _messageBody;
        private string _messageHint;
        /// <summary>
        /// Holds the parameter as received, not the edited text; Close returns this object
        /// unchanged.
        /// </summary>
        private ContactUsMessageParameter _receivedContactUsMessageParameter;

        public string MessageBody
        {
            get => _messageBody;
            set => Set(ref _messageBody, value);
        }

        public string MessageHint
        {
            get => _messageHint;
            set => Set(ref _messageHint, value);
        }

        public IAsyncCommand CloseAsyncCommand { get; }
        public IAsyncCommand ConfirmAsyncCommand { get; }

        public ContactUsMessageViewModel(ITaskManagerFactory taskManagerFactory,
                                         ICacheUpdateService cacheUpdateService,
                                         IEventTracker eventTracker,
                                         INavigationService navigationService,
                                         IScaManager scaManager)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _eventTracker = eventTracker;
            _navigationService = navigationService;

            CloseAsyncCommand = Command.Async(ExecuteCloseAsync);
            ConfirmAsyncCommand = Command.Async(ExecuteConfirmAsync);
        }

        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            _eventTracker.Display(CurrentNavigationKey);
            // With no reader or no parameter, the properties keep their current values and the
            // kept parameter stays null.
            if (ParameterReader != null)
            {
                var contactUsMessageParameter =
                    await ParameterReader.ReadAsync<ContactUsMessageParameter>();

                if (contactUsMessageParameter != null)
                {
                    MessageBody = contactUsMessageParameter.MessageBody;
                    MessageHint = contactUsMessageParameter.MessageHint;
                    _receivedContactUsMessageParameter = contactUsMessageParameter;
                }
            }
        }

        /// <summary>
        /// Discards edits: the form gets back the parameter it sent, or null if none was read at
        /// start.
        /// </summary>
        private Task ExecuteCloseAsync()
        {
            _eventTracker.Click("ContactUsMessageCloseClicked", "ContactUsMessage", "ContactUsForm");
            return _navigationService.DismissModalAsync(CurrentNavigationKey, "ContactUsForm",
                _receivedContactUsMessageParameter);
        }

        /// <summary>
        /// Always sends a new parameter, even when neither property changed since start.
        /// </summary>
        private Task ExecuteConfirmAsync()
        {
            _eventTracker.Click("ContactUsMessageConfirmClicked", "ContactUsMessage", "ContactUsForm");
            return _navigationService.DismissModalAsync(CurrentNavigationKey, "ContactUsForm",
                new ContactUsMessageParameter(MessageBody, MessageHint));
        }

        /// <summary>
        /// The fields are cleared directly rather than through the properties, so Set is not called
        /// for these resets.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();

            _messageBody = null;
            _messageHint = null;
            _receivedContactUsMessageParameter = null;
        }
    }
}
