/*
 * Base for component view models that keep whatever SetDataAsync stores and let subclasses name
 * their component type. The task manager comes from the factory at construction.
 * RedirectToScaAuthenticationAsync runs the SCA trigger inside that task manager so the call gets
 * a cancellation token. Cleanup drops only the stored data.
 */
using DradaDor.Base.Sca;
using DradaDor.Base.Utilities;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Base.ViewModels.ComponentViewModels
{
    public abstract class ComponentViewModelBase : ObservableObject, IComponentViewModel
    {
        private readonly IScaManager _scaManager;
        private readonly TaskManager _taskManager;

        protected object Data { get; private set; }

        public abstract Enum ComponentType { get; }

        protected ComponentViewModelBase(ITaskManagerFactory taskManagerFactory, IScaManager scaManager)
        {
            _taskManager = taskManagerFactory.Get();
            _scaManager = scaManager;
        }

        protected virtual Task SetDataAsync(object data, CancellationToken cancellationToken)
        {
            Data = data;

            return Task.CompletedTask;
        }

        public async Task RedirectToScaAuthenticationAsync()
        {
            // The wrapper is told not to show errors, while TriggerScaAsync receives showErrors
            // true, so error display is left to the SCA call.
            await _taskManager.ExecuteWithCancellationToken(async ct =>
            {
                await _scaManager.TriggerScaAsync(string.Empty, ct, isTriggeredDueToApiError: false, showErrors: true);
            }, showErrors: false);
        }

        /// <summary>
        /// Only Data is cleared. The injected managers stay held.
        /// </summary>
        public virtual void Cleanup()
        {
            Data = null;
        }
    }
}
