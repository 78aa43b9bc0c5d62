/*
 * Runs the sign-out sequence that follows a deleted account when the user confirms it. The
 * constructor binds ConfirmLogout to ExecuteConfirmLogoutAsync, which records the click and hands
 * off to LogoutAsync. LogoutAsync holds the busy counter while it unregisters notifications, logs
 * out and navigates, awaiting each step in turn. StartAsync loads nothing, so all the work waits
 * for the command.
 */
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Utilities;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.Services.Core.Authenticate;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Services;

namespace DradaDor.Core.Modules.UserProfile.DeleteAccount
{
    /// <summary>
    /// Shown after account deletion. Its only action unregisters notifications, logs out and
    /// returns to the intro page.
    /// </summary>
    public class DeleteAccountSuccessViewModel : ViewModelBase
    {
        /// <summary>
        /// Serves both as the screen name in the click event and as the origin key passed to the
        /// navigation service.
        /// </summary>
        private const string NavigationKey = "DeleteAccountSuccess";
        private readonly IEventTracker _eventTracker;
        private readonly INavigationService _navigationService;
        private readonly ILogoutService _logoutService;
        private readonly INotificationService _notificationService;

        public IAsyncCommand ConfirmLogout { get; }
        public DeleteAccountSuccessViewModel(ITaskManagerFactory taskManagerFactory,
                                             ICacheUpdateService cacheUpdateService,
                                             IScaManager scaManager,
                                             IEventTracker eventTracker,
                                             INavigationService navigationService,
                                             ILogoutService logoutService,
                                             INotificationService notificationService)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _eventTracker = eventTracker;
            _navigationService = navigationService;
            _logoutService = logoutService;
            _notificationService = notificationService;
            // Each execution of the command runs the whole logout sequence from the start.
            ConfirmLogout = Command.Async(ExecuteConfirmLogoutAsync);
        }


        private Task ExecuteConfirmLogoutAsync()
        {
            // The click is recorded before any logout work, so it is tracked even when a later
            // step throws.
            _eventTracker.Click("Logout", NavigationKey, "IntroductivePage");
            return LogoutAsync();
        }

        private async Task LogoutAsync()
        {
            try
            {
                IncrementBusyCounter();
                // Notifications are unregistered before logout, while the session still exists.
                // Each step has its own timeout.
                await TaskManager.ExecuteWithTimeout(ct => _notificationService.UnregisterAndClearAsync(ct));
                // If unregistering notifications throws or times out, this call is skipped and the
                // exception leaves LogoutAsync after the finally block runs.
                await TaskManager.ExecuteWithTimeout(ct => _logoutService.LogoutAsync(ct));
                // Navigation happens only if both earlier steps finish without throwing. The
                // finally block still releases the busy counter.
                await _navigationService.NavigateToAsync(NavigationKey, "IntroductivePage");
            }
            finally
            {
                DecrementBusyCounter();
            }
        }

        protected override Task StartAsync(CancellationToken cancellationToken)
        {
            // The method returns a task that has already completed, so opening the page starts no
            // work.
            return Task.CompletedTask;
        }
    }
}
