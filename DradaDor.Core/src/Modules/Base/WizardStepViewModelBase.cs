/*
 * Shared view-model logic for one wizard step, working with IWizardService, which holds the step
 * order, the collected parameters and the wizard API call. On start it tracks a display event,
 * builds the title, loads validators, fetches progress and decides whether back navigation should
 * skip the page. Moving forward stores this step's parameter and checks
 * ShouldPerformNavigationAsync. It then either navigates directly or calls the wizard API first
 * and clears the wizard data after navigating. Moving back clears all data on the first step, or
 * only this step's parameter when the step is sensitive.
 */
using DradaDor.Base.Commands;
using DradaDor.Base.ErrorManagement;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Sca;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Helpers;
using DradaDor.Core.Services;
using DradaDor.Localization;
using DradaDor.Models;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Modules.Base
{
    public abstract class WizardStepViewModelBase : ViewModelBase
    {
        private bool _canContinue;
        private int _stepsProgress;
        private string _title;
        private bool _shouldSkipPageOnBackNavigation;

        /// <summary>
        /// Key that identifies this step in every WizardService call, in back navigation and in
        /// tracked event pages.
        /// </summary>
        public abstract string Step { get; }

        /// <summary>
        /// Format string for Title: {0} receives the step index and {1} the step count, so Step
        /// {0}/{1} with index 2 of 5 yields Step 2/5.
        /// </summary>
        protected abstract string StepWizardTitle { get; }

        protected INavigationService NavigationService { get; }

        protected IEventTracker EventTracker { get; }

        protected IWizardService WizardService { get; }

        public bool CanContinue
        {
            get => _canContinue;
            protected set => Set(ref _canContinue, value);
        }

        public int StepsProgress
        {
            get => _stepsProgress;
            private set => Set(ref _stepsProgress, value);
        }

        public string Title
        {
            get => _title;
            protected set => Set(ref _title, value);
        }

        public bool ShouldSkipPageOnBackNavigation
        {
            get => _shouldSkipPageOnBackNavigation;
            private set => Set(ref _shouldSkipPageOnBackNavigation, value);
        }

        /// <summary>
        /// Read from the service on every access rather than stored.
        /// </summary>
        public bool IsStepsProgressVisible => WizardService.IsStepsProgressVisible;

        public IAsyncCommand NavigateNextAsyncCommand { get; }

        public IAsyncCommand NavigateBackAsyncCommand { get; }

        /// <summary>
        /// Settable from outside, but only subclasses can read it.
        /// </summary>
        public IReverseAsyncCommand AnimationViewReverseAsyncCommand { protected get; set; }

        protected WizardStepViewModelBase(ITaskManagerFactory taskManagerFactory, ICacheUpdateService cacheUpdateService,
            INavigationService navigationService, IWizardService wizardService, IEventTracker eventTracker, IScaManager scaManager)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            NavigationService = navigationService;
            EventTracker = eventTracker;
            WizardService = wizardService;
            NavigateNextAsyncCommand = Command.Async(ExecuteNavigateNextAsync);
            NavigateBackAsyncCommand = Command.Async(ExecuteOnNavigateBackCommandAsync);
        }

        /// <summary>
        /// StepsProgress is fetched only when progress is visible; otherwise it keeps its previous
        /// value (0 at first, -1 after Cleanup).
        /// </summary>
        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            TrackDisplayEvent();
            await SetTitleAsync(cancellationToken);
            await RetrieveValidatorsAsync(cancellationToken);
            if (IsStepsProgressVisible)
            {
                StepsProgress = await WizardService.GetStepsProgressAsync(Step, cancellationToken);
            }

            ShouldSkipPageOnBackNavigation = await ShouldSkipPage(Step, cancellationToken);
        }

        protected virtual void TrackDisplayEvent()
        {
            EventTracker.Display(Step.ToEventPage());
        }

        /// <summary>
        /// The default gate for forward navigation is simply CanContinue.
        /// </summary>
        protected virtual Task<bool> ShouldPerformNavigationAsync()
        {
            return Task.FromResult(CanContinue);
        }

        protected virtual async Task ExecuteNavigateNextAsync()
        {
            // The parameter is stored before the gate, so it is recorded even when navigation is
            // then refused.
            UpdateParameterBeforeNavigation();
            if (await ShouldPerformNavigationAsync())
            {
                await TaskManager.ExecuteWithTimeout(NavigateNextAsync);
            }
        }

        /// <summary>
        /// Steps that need no API call navigate at once; exceptions on that path are not caught
        /// here.
        /// </summary>
        protected async Task NavigateNextAsync(CancellationToken cancellationToken)
        {
            var shouldCallAPi = await WizardService.ShouldCallApiAsync(Step, cancellationToken);
            if (!shouldCallAPi)
            {
                var nextKey = await GetNavigationKeyAsync(cancellationToken);
                await NavigationService.NavigateNextAsync(nextKey);
                return;
            }

            try
            {
                // Incremented inside the try so that the finally always balances it.
                IncrementBusyCounter();
                await WizardService.CallWizardApiAsync(cancellationToken);
                await ExecuteAfterApiCallAsync(cancellationToken);
                var nextStep = await GetNavigationKeyAsync(cancellationToken);
                await NavigationService.NavigateNextAsync(nextStep);
                // Wizard data is cleared only after the API call and navigation both succeed; a
                // failure keeps the collected parameters.
                WizardService.Clear();
            }
            catch (ServiceException serviceException) when (serviceException.ErrorKind == ServiceErrorKind.NotReachable)
            {
                // The default handler rethrows, so an unreachable service leaves this method with
                // the exception once the busy counter drops; the general catch below does not see
                // it.
                await HandleServiceUnreachableExceptionAsync(serviceException);
            }
            catch (Exception ex)
            {
                // Any other failure is tracked and handed to ErrorHandler instead of propagating.
                EventTracker?.DisplayError(null, Step?.ToEventPage(), ex);
                await ErrorHandler.HandleInternalErrorAsync(ex);
            }
            finally
            {
                DecrementBusyCounter();
            }
        }

        protected abstract Task<string> GetNavigationKeyAsync(CancellationToken cancellationToken);

        protected virtual Task ExecuteAfterApiCallAsync(CancellationToken cancellationToken)
        {
            return Task.CompletedTask;
        }

        protected virtual Task HandleServiceUnreachableExceptionAsync(ServiceException serviceException)
        {
            throw serviceException;
        }

        /// <summary>
        /// A null parameter is not stored; otherwise the entry is keyed by Step, so a later call
        /// for the same step passes the new value under that key.
        /// </summary>
        protected void UpdateParameterBeforeNavigation()
        {
            var parameter = GetParameterEntry();
            if (parameter != null)
            {
                WizardService.AddParameter(Step, parameter);
            }
        }

        protected abstract object GetParameterEntry();

        protected virtual async Task SetTitleAsync(CancellationToken cancellationToken)
        {
            var stepsCount = await WizardService.GetStepsCountAsync(cancellationToken);
            var stepIndex = await WizardService.GetStepIndexAsync(Step, cancellationToken);
            Title = string.Format(StepWizardTitle, stepIndex, stepsCount);
        }

        protected virtual async Task ExecuteOnNavigateBackCommandAsync()
        {
            // Wizard data is cleaned up before the back navigation starts.
            await ClearWizardServiceData();
            await NavigationService.NavigateBackAsync(Step);
        }

        protected async Task ClearWizardServiceData()
        {
            // Index 1 is treated as the first step: leaving it backwards clears all wizard data.
            // Later steps drop only their own parameter, and only when the service marks the step
            // sensitive. CancellationToken.None means these lookups cannot be cancelled.
            var index = await WizardService.GetStepIndexAsync(Step, CancellationToken.None);
            if (index == 1)
            {
                WizardService.Clear();
            }
            else if (await WizardService.IsSensitiveDataAsync(Step, CancellationToken.None))
            {
                WizardService.ClearParameterForStep(Step);
            }
        }

        private async Task RetrieveValidatorsAsync(CancellationToken cancellationToken)
        {
            var validators = await WizardService.GetValidatorForStepAsync(Step, cancellationToken);
            ExtractValidators(validators);
        }

        /// <summary>
        /// By default no page is skipped; the result is stored in ShouldSkipPageOnBackNavigation
        /// during start.
        /// </summary>
        protected virtual Task<bool> ShouldSkipPage(string currentStep, CancellationToken cancellationToken)
        {
            return Task.FromResult(false);
        }

        /// <summary>
        /// Hook that receives the step's validators from the wizard service; empty by default.
        /// </summary>
        protected virtual void ExtractValidators(IEnumerable<IValidator> validators)
        {
        }

        public virtual void ResetErrorsIndicators()
        {
        }

        /// <summary>
        /// Resets progress to -1, clears the title and resets error indicators after the base
        /// cleanup.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();
            StepsProgress = -1;
            Title = string.Empty;
            ResetErrorsIndicators();
        }
    }
}
