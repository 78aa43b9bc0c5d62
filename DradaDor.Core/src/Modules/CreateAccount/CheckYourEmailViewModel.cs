/*
 * Shows the first name stored by the account-creation service and, through its command, moves on
 * to the introductive page. The constructor reads the "CreateAccountFirstName" parameter once, and
 * StartAsync reads it again each time the page starts, so a name stored after construction still
 * appears. The command tracks a click, clears the account-creation data and then navigates.
 * Cleanup empties the name.
 */
using DradaDor.Core.Constants;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.ErrorManagement;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Sca;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Services.Account;

namespace DradaDor.Core.Modules.CreateAccount
{
    /// <summary>
    /// Defines the <see cref="CheckYourEmailViewModel" />.
    /// </summary>
    public class CheckYourEmailViewModel : ViewModelBase
    {
        private readonly INavigationService _navigationService;
        private readonly ICreateAccountService _createAccountService;
        private readonly IEventTracker _eventTracker;

        /// <summary>
        /// Backing field for FirstName; it is null when the account service is null or has no value
        /// for the parameter.
        /// </summary>
        private string _firstName;

        /// <summary>
        /// Gets the firstname.
        /// </summary>
        public string FirstName
        {
            get => _firstName;
            set => Set(ref _firstName, value);
        }

        /// <summary>
        /// Gets the LetsStartCommand.
        /// </summary>
        public IAsyncCommand LetsStartCommand { get; }

        /// <summary>
        /// Key this view model passes as the first argument of NavigateToAsync.
        /// </summary>
        private static string NavigationKey => "CheckYourEmail";

        /// <summary>
        /// Initializes a new instance of the <see cref="CheckYourEmailViewModel" /> class.
        /// </summary>
        /// <param name="taskManagerFactory">Task manager.</param>
        /// <param name="cacheUpdateService">Cache update service.</param>
        /// <param name="navigationService">Manages the navigation.</param>
        /// <param name="createAccountService">Stores and manage data for account creation process.</param>
        /// <param name="eventTracker">Tracks the events.</param>
        /// <param name="scaManager">The sca manager.</param>
        public CheckYourEmailViewModel(
            ITaskManagerFactory taskManagerFactory,
            ICacheUpdateService cacheUpdateService,
            INavigationService navigationService,
            ICreateAccountService createAccountService,
            IEventTracker eventTracker,
            IScaManager scaManager)
                : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _navigationService = navigationService;
            _createAccountService = createAccountService;
            _eventTracker = eventTracker;
            // The command wraps the private navigation method, and nothing else in the class calls
            // that method.
            LetsStartCommand = Command.Async(NavigateToIntroductivePageAsync);

            // Gives the name a value before StartAsync runs; the ?. leaves it null when the
            // service is null.
            FirstName = _createAccountService?.GetParameter("CreateAccountFirstName");
        }

        /// <inheritdoc/>
        protected override Task StartAsync(CancellationToken cancellationToken)
        {
            _eventTracker?.Display(EventsConstants.CreateAccountCheckYourEmail);

            var firstName = _createAccountService?.GetParameter("CreateAccountFirstName");

            // An empty or missing value keeps the name already held instead of blanking it, so a
            // name read in the constructor survives a later empty read.
            if (!string.IsNullOrEmpty(firstName))
            {
                FirstName = firstName;
            }

            return Task.CompletedTask;
        }

        private Task NavigateToIntroductivePageAsync()
        {
            _eventTracker?.Click(EventsConstants.CreateAccountNext, EventsConstants.CreateAccountCheckYourEmail, PageKeys.IntroductivePage);

            // Clearing comes after the click is tracked and before navigation starts, so the
            // account-creation data is discarded before the introductive page is requested.
            _createAccountService?.Clear();

            // Returns the navigation task directly rather than awaiting it, so the method needs no
            // async state machine.
            return _navigationService.NavigateToAsync(NavigationKey, PageKeys.IntroductivePage);
        }

        public override void Cleanup()
        {
            base.Cleanup();

            // Runs after the base cleanup and leaves an empty string, not null, so a reused
            // instance shows no stale name until StartAsync reads the parameter again.
            FirstName = string.Empty;
        }
    }
}
