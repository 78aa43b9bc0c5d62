/*
 * Shows the terms and conditions page for account creation by URL. StartAsync runs the base start,
 * then asks WizardService for the URL of step "TermsAndConditions". CanConfirm mirrors
 * CanContinue, and its text form is what GetParameterEntry returns. LoadAsyncCommand optionally
 * runs an externally assigned reverse command while the busy counter is raised. On failure it
 * passes the exception to the error handler and, on retry, announces the URL again.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Services.Account;
using DradaDor.Base.Sca;

namespace DradaDor.Core.Modules.CreateAccount
{
    public class TermsAndConditionsViewModel : CreateAccountViewModelBase
    {
        private string _termsAndConditionsUrl;

        public override string Step => "TermsAndConditions";

        public string TermsAndConditionsUrl { get => _termsAndConditionsUrl; set => Set(ref _termsAndConditionsUrl, value); }

        /// <summary>
        /// Not its own state: reading or writing it reads or writes CanContinue directly.
        /// </summary>
        public bool CanConfirm { get => CanContinue; set => CanContinue = value; }

        public IAsyncCommand LoadAsyncCommand { get; }
        /// <summary>
        /// Can only be assigned from outside; the constructor leaves it null, in which case a load
        /// just raises and lowers the busy counter.
        /// </summary>
        public IReverseAsyncCommand LoadReverseAsyncCommand { private get; set; }

        public TermsAndConditionsViewModel(ITaskManagerFactory taskManagerFactory,
                                           ICacheUpdateService cacheUpdateService,
                                           INavigationService navigationService,
                                           ICreateAccountService createAccountService,
                                           IEventTracker eventTracker,
                                           IDialogService dialogService,
                                           IScaManager scaManager)
            : base(taskManagerFactory,
                   cacheUpdateService,
                   navigationService,
                   createAccountService,
                   eventTracker,
                   dialogService,
                   scaManager)
        {
            LoadAsyncCommand = Command.Async(ExecuteLoadCommandAsync);
            LoadReverseAsyncCommand = null;
        }

        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            await base.StartAsync(cancellationToken);
            TermsAndConditionsUrl = await WizardService.GetUrlForStepAsync(Step, cancellationToken);
        }

        protected override object GetParameterEntry() => CanConfirm.ToString();

        private async Task ExecuteLoadCommandAsync()
        {
            try
            {
                IncrementBusyCounter();

                // Handle an extra load if specified
                if (LoadReverseAsyncCommand != null)
                {
                    await LoadReverseAsyncCommand.ExecuteAsync();
                }

                // The counter is lowered on both the success and failure paths so it stays
                // balanced; if the catch did not lower it, the busy state would stay raised after
                // an error.
                DecrementBusyCounter();
            }
            catch (Exception ex)
            {
                // The counter is lowered before the error handler runs, so the busy state is
                // already cleared while the error is shown.
                DecrementBusyCounter();
                await TaskManager.ExecuteWithCancellationToken(async ct => {
                    if (await ErrorHandler.HandleErrorWithRetryAsync(ex, ct))
                    {
                        // The URL is unchanged; raising the notification makes bound views read it
                        // again as the retry.
                        RaisePropertyChanged(() => TermsAndConditionsUrl);
                    }
                });
            }
        }

        public override void Cleanup()
        {
            base.Cleanup();
            CanConfirm = false;
            // The field is written directly, bypassing Set, so no change notification is raised
            // for the cleared URL.
            _termsAndConditionsUrl = string.Empty;
        }
    }
}
