/*
 * Backs a confirmation screen for turning biometrics off, shown on top of the profile page. Both
 * commands build the same BiometricsParameter with this screen's key as its source and track a
 * click. Both then dismiss the top screen back to "UserProfile"; only the event name tells confirm
 * from cancel. StartAsync does nothing of its own but track the display event.
 */
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Utilities;
using DradaDor.Base.Commands;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices.Navigation;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Modules.SCA
{
    public class BiometricsDeactivationViewModel : ViewModelBase
    {
        private readonly IEventTracker _eventTracker;
        private readonly INavigationService _navigationService;

        /// <summary>
        /// Used both as the parameter's source key and as the screen DismissTopAsync removes.
        /// </summary>
        private static string NavigationKey => "BiometricsDeactivation";

        public IAsyncCommand CancelAsyncCommand { get; }

        public IAsyncCommand NavigateNextAsyncCommand { get; }

        public BiometricsDeactivationViewModel(ITaskManagerFactory taskManagerFactory,
                                               ICacheUpdateService cacheUpdateService,
                                               IScaManager scaManager,
                                               IEventTracker eventTracker,
                                               INavigationService navigationService)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _eventTracker = eventTracker;
            _navigationService = navigationService;
            CancelAsyncCommand = Command.Async(ExecuteCancelAsync);
            NavigateNextAsyncCommand = Command.Async(ExecuteNavigateNextAsync);
        }

        /// <summary>
        /// The base StartAsync task is started but not awaited, and the display event is tracked
        /// right after. This method therefore returns a completed task without waiting for the base
        /// start.
        /// </summary>
        protected override Task StartAsync(CancellationToken cancellationToken)
        {
            base.StartAsync(null);
            _eventTracker?.Display("BiometricsDeactivation");

            return Task.CompletedTask;
        }

        private Task ExecuteNavigateNextAsync()
        {
            // isRegistration is false on both paths, so the profile page gets the same
            // result whether the user confirms or cancels.
            BiometricsParameter parameter = new BiometricsParameter(
                isRegistration: false,
                NavigationKey
                );

            _eventTracker?.Click(
                "BiometricsDeactivationOkClick",
                "BiometricsDeactivation",
                "EditMyProfilePage");

            // Dismisses this screen by its key and hands the parameter to UserProfile; the tracked
            // event names EditMyProfilePage as the destination.
            return _navigationService?.DismissTopAsync(NavigationKey, "UserProfile", parameter);
        }

        private Task ExecuteCancelAsync()
        {
            BiometricsParameter parameter = new BiometricsParameter(
                isRegistration: false,
                NavigationKey
                );

            // Only this event name differs from the confirm path.
            _eventTracker?.Click(
                "BiometricsCancelClick",
                "BiometricsDeactivation",
                "EditMyProfilePage");

            // Same dismissal as the confirm path, so cancelling lands on the same page with the
            // same parameter.
            return _navigationService?.DismissTopAsync(NavigationKey, "UserProfile", parameter);
        }
    }
}
