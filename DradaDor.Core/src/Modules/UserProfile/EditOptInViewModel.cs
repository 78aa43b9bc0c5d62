/*
 * Drives a modal for editing opt-in choices from the user profile. On start it fetches opt-ins
 * from the opt-in service once, hands them to an inner OptInViewModel set up with title and footer
 * link text, and exposes that model's cells as its own. Confirm sends the inner model's
 * AvailableOptIns back through the service and dismisses the modal, while back only dismisses. A
 * service failure sets ServiceErrorKind so the view can offer retry, which reruns the start logic,
 * and Cleanup tears down the inner model and its cells.
 */
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Utilities;
using System.Threading.Tasks;
using System.Threading;
using System.Collections.Generic;
using System.Linq;
using DradaDor.Base.Commands;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Localization;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Modules.OptIn;
using DradaDor.Core.Services.OptIn;
using DradaDor.Base.ViewModels;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Core.Helpers;

namespace DradaDor.Core.Modules.UserProfile
{
    public class EditOptInViewModel : ViewModelBase, IViewModelWithRetry, IViewModelWithServiceError
    {
        private static string NavigationKey => "EditOptIn";

        private readonly IEventTracker               _eventTracker;
        private readonly INavigationService          _navigationService;
        private readonly IOptInService               _optInService;
        private OptInViewModel                       _optInViewModel;

        private List<CellViewModelBase> _cellViewModels;

        private ServiceErrorKind _serviceErrorKind;
        public ServiceErrorKind ServiceErrorKind
        {
            get => _serviceErrorKind;
            private set => Set(ref _serviceErrorKind, value);
        }

        public List<CellViewModelBase> CellViewModels
        {
            get => _cellViewModels;
            private set => Set(ref _cellViewModels, value);
        }

        public IAsyncCommand BackAsyncCommand { get; }
        public IAsyncCommand ConfirmCommandAsync { get; }
        public IAsyncCommand RetryAsyncCommand { get; }
        public EditOptInViewModel(ITaskManagerFactory taskManagerFactory,
                                  ICacheUpdateService cacheUpdateService,
                                  IScaManager scaManager,
                                  IEventTracker eventTracker,
                                  INavigationService navigationService,
                                  IOptInService optInService,
                                  OptInViewModel optInViewModel)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _eventTracker = eventTracker;
            _navigationService = navigationService;
            _optInService = optInService;
            _optInViewModel = optInViewModel;
            // Both source keys are set to "EditOptIn", the same key used to dismiss this modal and
            // to label click events.
            _optInViewModel.SourceNavigationKey = NavigationKey;
            _optInViewModel.SourceEventPage = NavigationKey;
            BackAsyncCommand = Command.Async(ExecuteBackAsyncCommand);
            ConfirmCommandAsync = Command.Async(ExecuteConfirmAsyncCommand);
            RetryAsyncCommand = Command.Async(ExecuteRetryAsync);
        }


        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            // Loading is skipped only when both the inner view model and the service are null.
            if (_optInViewModel == null && _optInService == null)
                return;
            try
            {
                IncrementBusyCounter();

                // Once cells exist, later starts do not fetch again. This early return still runs
                // the finally block, so the busy counter stays balanced.
                if (CellViewModels != null)
                    return;

                var optIns = await _optInService.GetOptInsAsync(cancellationToken);
                // A null result is passed on as null rather than as an empty list; otherwise the
                // sequence is copied into a List.
                await SetOptInCellViewModelAsync(optIns is null ? null : Enumerable.ToList(optIns), cancellationToken);
                // Reached only after a successful load, so an error left by an earlier failed
                // attempt is cleared.
                ServiceErrorKind = default;
            }
            catch (ServiceException ex)
            {
                // The error kind is recorded before handling so the view can show the matching
                // error and retry state.
                ServiceErrorKind = ex.ErrorKind;
                await ErrorHandler.HandleInternalErrorAsync(ex);
            }
            catch (System.Exception ex)
            {
                // Other exceptions go to the general error handler and leave ServiceErrorKind
                // unchanged.
                await TaskManager
                   .ExecuteWithCancellationToken(ct => ErrorHandler.HandleErrorAsync(ex, ct), false);
            }
            finally
            {
                DecrementBusyCounter();
            }
        }

        private async Task SetOptInCellViewModelAsync(List<DradaDor.Models.OptIn> optIns, CancellationToken cancellationToken)
        {
            try
            {
                IncrementBusyCounter();

                if (_optInViewModel == null)
                    return;

                _optInViewModel.TitleText = Strings.User_Profile_OptIn_Title;
                // The footer text is a format string with a {0} slot for the link text, and its
                // carriage returns become newlines.
                var optInText = Strings.Create_Account_OptIn_Footer_Text.Replace("\r", "\n");
                var optInLink = Strings.Create_Account_OptIn_Footer_Link_Text;
                _optInViewModel.FooterText = string.Format(optInText, optInLink);
                // The link's start is found in the unformatted text. For "See our {0}." the start
                // is 8, and the length comes from the link text. If "{0}" is absent, IndexOf gives
                // -1; the fallback of 0 applies only when the text is null.
                _optInViewModel.LinkTextAttributeStartIndex = optInText?.IndexOf("{0}") ?? 0;
                _optInViewModel.LinkTextAttributeLength = optInLink.Length;

                await _optInViewModel.SetAvailableOptInsAsync(optIns, cancellationToken);

                // This is the inner model's own list, not a copy, and Cleanup later clears it.
                CellViewModels = _optInViewModel.CellViewModels;
            }
            finally
            {
                DecrementBusyCounter();
            }
        }

        private async Task ExecuteBackAsyncCommand()
        {
            _eventTracker?.Click("SelectBack", "EditOptIn", nameof(UserProfile));
            if (_navigationService == null)
                return;

            await _navigationService.DismissModalAsync(NavigationKey, nameof(UserProfile));
        }

        private async Task ExecuteConfirmAsyncCommand()
        {
            IncrementBusyCounter();
            try
            {
                _eventTracker?.Click("EditOptInSubmitClicked", "EditOptIn", nameof(UserProfile));
                // The whole AvailableOptIns collection is sent, and the dismissal below waits
                // until this call has finished. If the call throws, the modal stays open and the
                // finally block still lowers the busy counter.
                await TaskManager.ExecuteWithCancellationToken(ct => _optInService?.EditOptInsAsync(_optInViewModel?.AvailableOptIns, ct), false);
                if (_navigationService == null)
                    return;
                await _navigationService.DismissModalAsync(NavigationKey, nameof(UserProfile));
            }
            finally
            {
                DecrementBusyCounter();
            }
        }

        /// <summary>
        /// Retry reruns StartAsync. Cells stay null when the earlier fetch failed, so this triggers
        /// a fresh fetch.
        /// </summary>
        async Task ExecuteRetryAsync() => await TaskManager.ExecuteWithCancellationToken(StartAsync, false);

        public override void Cleanup()
        {
            base.Cleanup();
            // The reference is set to null after cleanup, so calling Cleanup again does not clean
            // the same instance twice.
            if (_optInViewModel != null)
            {
                _optInViewModel.Cleanup();
                _optInViewModel = null;
            }

            if (_cellViewModels != null)
            {
                foreach (var cellViewModel in _cellViewModels)
                {
                    cellViewModel.Cleanup();
                }
                _cellViewModels.Clear();
                _cellViewModels = null;
            }
            // Resetting the error kind means a reused instance starts with no error showing.
            ServiceErrorKind = default;
        }
    }
}
