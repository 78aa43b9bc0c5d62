/*
 * Builds TaskManager instances from the error handler, timeout provider and logout service given
 * at construction. Each Get call returns a new manager, so managers do not share their registries
 * of running tasks and manual cancellations.
 */
using DradaDor.Base.Services.Core.Authenticate;

namespace DradaDor.Base.Utilities
{
    public class TaskManagerFactory : ITaskManagerFactory
    {
        private readonly ErrorManagement.IErrorHandler _errorHandler;

        private readonly ITimeoutProvider _timeoutProvider;
        private readonly ILogoutService _logoutService;

        public TaskManagerFactory(
            ErrorManagement.IErrorHandler errorHandler,
            ITimeoutProvider timeoutProvider,
            ILogoutService logoutService)
        {
            _errorHandler = errorHandler;
            _timeoutProvider = timeoutProvider;
            _logoutService = logoutService;
        }

        /// <summary>
        /// Méthode d'instanciation du gestionnaire de tâches
        /// </summary>
        public TaskManager Get()
        {
            // Each new manager fetches the default timeout from the provider again on its first
            // timed run, because that cached value is kept per instance.
            return new TaskManager(_errorHandler,
                                    _timeoutProvider,
                                    _logoutService);
        }
    }
}
