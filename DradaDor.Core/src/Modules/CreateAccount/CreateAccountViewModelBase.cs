/*
 * Base for create-account wizard steps that records a click event before each forward or back
 * move, picks the navigation key from the step's position in the wizard, and turns known service
 * error codes into localized dialogs. Each navigation override first asks WizardService for the
 * neighbouring step type, tracks the move, then hands off to the base wizard logic. Error codes it
 * does not recognize go to the base handler unchanged.
 */
using DradaDor.Base.Monitoring;
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewServices;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Helpers;
using DradaDor.Core.Modules.Base;
using DradaDor.Core.Services.Account;
using DradaDor.Localization;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;


namespace DradaDor.Core.Modules.CreateAccount
{
    public abstract class CreateAccountViewModelBase : WizardStepViewModelBase
    {
        private readonly IDialogService _dialogService;
        /// <summary>
        /// Key under which a shown error title is added to the tracked values.
        /// </summary>
        private const string CreateAccountErrorMessage = "CreateAccountErrorMessage";

        protected override string StepWizardTitle => Strings.Create_Account_Title;

        protected CreateAccountViewModelBase(
            ITaskManagerFactory taskManagerFactory,
            ICacheUpdateService cacheUpdateService,
            INavigationService navigationService,
            ICreateAccountService createAccountService,
            IEventTracker eventTracker,
            IDialogService dialogService,
            IScaManager scaManager
            )
            : base(taskManagerFactory, cacheUpdateService, navigationService, createAccountService, eventTracker, scaManager)
        {
            _dialogService = dialogService;
        }

        /// <summary>
        /// Navigates to the next step if data is valid.
        /// </summary>
        /// <returns>Task</returns>
        protected override async Task ExecuteNavigateNextAsync()
        {
            // Looked up before base navigation so the event can record both the source and target
            // pages. CancellationToken.None means this lookup cannot be cancelled.
            var nextStepType = await WizardService.GetNextStepTypeAsync(Step, CancellationToken.None);

            EventTracker?.Click("CreateAccountNext",
                Step.ToEventPage(),
                nextStepType.ToEventPage());

            await base.ExecuteNavigateNextAsync();
        }

        /// <summary>
        /// Navigates to the previous step in the wizard.
        /// </summary>
        /// <returns>Task</returns>
        protected override async Task ExecuteOnNavigateBackCommandAsync()
        {
            // Same pattern as forward navigation: the previous step type is resolved first for
            // tracking.
            var previousStepType = await WizardService.GetPreviousStepTypeAsync(Step, CancellationToken.None);

            EventTracker?.Click("CreateAccountBack",
                Step.ToEventPage(),
                previousStepType.ToEventPage());

            await base.ExecuteOnNavigateBackCommandAsync();
        }

        /// <summary>
        /// Gets the next step key to be displayed.
        /// </summary>
        protected override async Task<string> GetNavigationKeyAsync(CancellationToken cancellationToken)
        {
            var currentStepIndex = await WizardService.GetStepIndexAsync(Step, cancellationToken);
            // The step at index 1 uses the shared "CreateAccount" key; any other index uses its
            // own step name, so a "PhoneNumber" step at index 3 yields "PhoneNumber".
            return currentStepIndex == 1 ? "CreateAccount" : Step;
        }

        protected override Task HandleServiceUnreachableExceptionAsync(ServiceException serviceException)
        {
            string message;
            string title;
            var valueTracking = new List<KeyValuePair<string, string>>();

            // Each known code picks a title and message; several codes share the generic
            // registration-failure message and differ only in title.
            switch (serviceException.MetaMessage)
            {
                //BAD_REQUEST: Manage bad inputs
                case "BAD_REQUEST":
                    title = Strings.Create_Account_Bad_Request_Error_Title;
                    message = Strings.Create_Account_Bad_Request_Error_Message;
                    break;
                case "WRONG_PHONE_NUMBER_FORMAT":
                    title = Strings.Create_Account_Wrong_Phone_Number_Format_Error_Title;
                    message = Strings.Create_Account_Registration_Failure_Message;
                    break;
                case "WRONG_EMAIL_FORMAT":
                    title = Strings.Create_Account_Wrong_Email_Format_Error_Title;
                    message = Strings.Create_Account_Registration_Failure_Message;
                    break;
                case "INVALID_EMAIL":
                    title = Strings.Create_Account_Invalid_Email_Error_Title;
                    message = Strings.Create_Account_Invalid_Email_Error_Message;
                    break;
                case "INVALID_BENEF":
                    title = Strings.Create_Account_Invalid_Benef_Error_Title;
                    message = Strings.Create_Account_Invalid_Email_Error_Message;
                    break;
                case "MISMATCH_PASSWORD_COMPLEXITY":
                    title = Strings.Create_Account_Mismatch_Passowrd_Complexity_Error_Title;
                    message = Strings.Create_Account_Registration_Failure_Message;
                    break;
                case "WRONG_EMPLOYER_REF_FORMAT":
                // Both employer format codes fall through to the same title and message.
                case "WRONG_EMPLOYER_NAME_FORMAT":
                    title = Strings.Create_Account_Employer_Format_Error_Title;
                    message = Strings.Create_Account_Registration_Failure_Message;
                    break;
                default:
                    // Unknown codes return here, so no tracking or dialog happens in this method
                    // for them.
                    return base.HandleServiceUnreachableExceptionAsync(serviceException);
            }

            // Only the title is tracked, which is enough to tell the cases apart.
            valueTracking.Add(new KeyValuePair<string, string>(CreateAccountErrorMessage, title));

            //Track user errors
            EventTracker?.DisplayError(null, "CreateAccount", serviceException, valueTracking);

            // The dialog task is returned rather than awaited, so callers complete when the dialog
            // does.
            return _dialogService.ShowAsync(title, message, Strings.DialogService_ButtonError_Ok);
        }
    }
}
