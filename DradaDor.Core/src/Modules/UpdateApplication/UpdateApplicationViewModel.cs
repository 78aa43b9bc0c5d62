/*
 * Backs an update prompt page whose only action is a command that asks the update manager to
 * request an application update. The command runs through the task manager with a cancellation
 * token.
 */
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Services;

namespace DradaDor.Core.Modules.UpdateApplication
{
    /// <summary>
    /// Shows the update prompt; loading the page needs no data.
    /// </summary>
    public class UpdateApplicationViewModel : ViewModelBase
    {
        private readonly IUpdateManager _updateManager;

        public IAsyncCommand RequestApplicationUpdateAsyncCommand { get; }

        public UpdateApplicationViewModel(ITaskManagerFactory taskManagerFactory,
                                          ICacheUpdateService cacheUpdateService,
                                          IUpdateManager updateManager,
                                          IScaManager scaManager)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _updateManager = updateManager;

            // The command is bound to the parameterless overload, which wraps the token-taking
            // overload below.
            RequestApplicationUpdateAsyncCommand = Command.Async(ExecuteRequestApplicationUpdateAsync);
        }

        /// <summary>
        /// Multiple execution is disallowed, so repeated taps cannot start overlapping update
        /// requests.
        /// </summary>
        private Task ExecuteRequestApplicationUpdateAsync()
          => TaskManager.ExecuteWithCancellationTokenSafeAsync(ExecuteRequestApplicationUpdateAsync, allowMultipleExecution: false);
        /// <summary>
        /// The token-taking overload passed to the task manager; it forwards the token to the
        /// update manager.
        /// </summary>
        private Task ExecuteRequestApplicationUpdateAsync(CancellationToken cancellationToken) => _updateManager.RequestUpdateAsync(cancellationToken);

        protected override Task StartAsync(CancellationToken cancellationToken)
        {
            // Completes at once, so the page is ready without waiting on any service.
            return Task.CompletedTask;
        }
    }
}
