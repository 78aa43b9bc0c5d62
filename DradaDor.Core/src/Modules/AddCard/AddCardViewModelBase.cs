/*
 * Provides the shared behaviour of the add-card wizard steps: forward and back navigation through
 * the wizard service, mapping server errors to localized pop-ins, choosing the title and the work
 * after the API call. Forward navigation updates the step parameter, asks whether to navigate, and
 * then runs NavigateNextAsync under the task manager's timeout. The first step answers with the
 * "AddCard" key so it becomes the stack root, and later steps use their own Step name. After a
 * successful call the cards cache is invalidated, so the next card read sees the new card.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.Sca;
using DradaDor.Base.Services;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewServices;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Helpers;
using DradaDor.Core.Modules.Base;
using DradaDor.Core.Services.AddCard;
using DradaDor.Core.Services.Cards;
using DradaDor.Localization;

namespace DradaDor.Core.Modules.AddCard
{
    public abstract partial class AddCardViewModelBase : WizardStepViewModelBase
    {
        private readonly IDialogService _dialogService;
        private readonly ICardsService _cardsService;
        private readonly IAddCardService _addCardService;
        protected const string AddCardData = "AddCardData";

        protected override string StepWizardTitle => Strings.Add_A_Card_Card_Title;

        protected AddCardViewModelBase(
            ITaskManagerFactory taskManagerFactory,
            ICacheUpdateService cacheUpdateService,
            INavigationService navigationService,
            IAddCardService addCardService,
            IEventTracker eventTracker,
            IDialogService dialogService,
            ICardsService cardsService,
            IScaManager scaManager)
            : base(taskManagerFactory, cacheUpdateService, navigationService, addCardService, eventTracker, scaManager)
        {
            _dialogService = dialogService;
            _cardsService = cardsService;
            _addCardService = addCardService;
        }

        /// <summary>
        /// The parameter update always runs. Navigation is skipped entirely when
        /// ShouldPerformNavigationAsync returns false.
        /// </summary>
        protected override async Task ExecuteNavigateNextAsync()
        {
            UpdateParameterBeforeNavigation();

            if (await ShouldPerformNavigationAsync())
            {
                await TaskManager.ExecuteWithTimeout(NavigateNextAsync);
            }
        }

        protected override async Task ExecuteOnNavigateBackCommandAsync()
        {
            // The previous step is fetched first so the click event can record both the current
            // page and the target page.
            var previousStep = await WizardService.GetPreviousStepTypeAsync(Step, CancellationToken.None);
            EventTracker?.Click("AddCardNavigateBack", Step.ToEventPage(), previousStep.ToEventPage());
            // A skipped page clears the wizard data and dismisses straight to the previous step
            // instead of running the base back navigation.
            if (ShouldSkipPageOnBackNavigation)
            {
                await ClearWizardServiceData();
                await NavigationService.DismissTopAsync(Step, previousStep);
            }
            else
            {
                await base.ExecuteOnNavigateBackCommandAsync();
            }
        }

        /// <summary>
        /// The message is chosen by HTTP code. 400 and 429 look up the server meta message, 409
        /// means the card conflicts, and any other code keeps the generic failure text. For
        /// example, a 429 with meta TOO_MANY_REQUEST shows the too-many-requests text, while a 500
        /// shows the unknown-failure text.
        /// </summary>
        protected override Task HandleServiceUnreachableExceptionAsync(ServiceException serviceException)
        {
            var message = Strings.Add_A_Card_Failure_Registration_Unknown_PopIn_Message;
            switch (serviceException.HttpCode)
            {
                case 400:
                case 429:
                    message = GetSpecificErrorMessage(serviceException.MetaMessage);
                    break;
                case 409:
                    message = Strings.Add_A_Card_Failure_Registration_Card_Conflict_PopIn_Message;
                    break;
            }

            return _dialogService.ShowAsync(Strings.Add_A_Card_Failure_Registration_PopIn_Title, message, Strings.DialogService_ButtonError_Ok);
        }

        protected override async Task SetTitleAsync(CancellationToken cancellationToken)
        {
            // When the step progress is hidden, the title drops the step numbering and uses the
            // plain title text instead of the base title.
            if (IsStepsProgressVisible)
            {
                await base.SetTitleAsync(cancellationToken);
            }
            else
            {
                Title = Strings.Add_A_Card_Card_Title_Without_Steps;
            }

        }

        /// <summary>
        /// The wizard service decides per step name whether the page is skipped on back navigation.
        /// </summary>
        protected override Task<bool> ShouldSkipPage(string currentStep, CancellationToken cancellationToken)
        {
            return WizardService.ShouldSkipPageOnNavigateBackAsync(currentStep, cancellationToken);
        }

        /// <summary>
        /// Null, blank or unmapped meta codes return the unknown-failure text, and BAD_REQUEST and
        /// INVALID_CARD share the invalid-card text. The dictionary uses the default case-sensitive
        /// comparer, so "invalid_card" falls back to the generic text.
        /// </summary>
        private string GetSpecificErrorMessage(string metaMessage)
        {
            if (string.IsNullOrWhiteSpace(metaMessage))
            {
                return Strings.Add_A_Card_Failure_Registration_Unknown_PopIn_Message;
            }

            var metaErrorTranslations = new Dictionary<string, string>()
            {
                { "OTP_LIMIT_IS_EXCEEDED", Strings.Add_Card_Otp_Limit_Is_Exceeded_Error_Message },
                { "TOO_MANY_REQUEST", Strings.Add_Card_Too_Many_Requests_Error_Message },
                { "BAD_REQUEST", Strings.Add_A_Card_Failure_Registration_Invalid_Card_PopIn_Message },
                { "INVALID_CARD", Strings.Add_A_Card_Failure_Registration_Invalid_Card_PopIn_Message },
                { "IMPOSSIBLE_ASSOCIATION", Strings.Add_Card_Impossible_Association_Error_Message },
            };

            return metaErrorTranslations.GetValueOrDefault(metaMessage, Strings.Add_A_Card_Failure_Registration_Unknown_PopIn_Message);
        }

        protected override async Task<string> GetNavigationKeyAsync(CancellationToken cancellationToken)
        {
            // AddCard/AddCard need to be the rootpage of the stack, so we need just that the wizard service points to this step.
            var currentStep = await WizardService.GetStepIndexAsync(Step, cancellationToken);
            // Index 1 is treated as the first step. For example, index 1 returns "AddCard" and
            // index 3 returns the step's own name.
            return currentStep == 1 ? "AddCard" : Step;
        }

        protected override async Task ExecuteAfterApiCallAsync(CancellationToken cancellationToken)
        {
            // Invalidating the cache makes later card reads fetch fresh data. The reverse
            // animation runs only when a command is bound, and its errors go to ErrorHandler.
            await _cardsService.InvalidateCacheAsync(cancellationToken);

            if (AnimationViewReverseAsyncCommand != null)
            {
                await AnimationViewReverseAsyncCommand.ExecuteSafeAsync(ErrorHandler);
            }
        }
    }
}
