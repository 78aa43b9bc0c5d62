/*
 * View model for a service-error block. It exposes the current error kind, reports a display event
 * when data arrives, and offers a retry command. InitializeComponent stores the navigation key
 * that both event reports use, so it needs to be called before SetDataAsync or a retry. Cleanup
 * clears that key. A retry tracks a click and then raises RetryClicked for the owner to handle.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.ErrorManagement;
using DradaDor.Base.Sca;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels.ComponentViewModels;
using DradaDor.Core.Helpers;
using DradaDor.Core.Modules.Base.ComponentViewModels;

namespace DradaDor.Core.Modules.Base.ViewModelComponents
{
    /// <inheritdoc cref="IServiceErrorComponentViewModel"/>
    public class ServiceErrorComponentViewModel : ComponentViewModelBase<ServiceErrorKind>, IServiceErrorComponentViewModel
    {
        private readonly IEventTracker _eventTracker;

        /// <summary>
        /// Set by InitializeComponent and cleared by Cleanup; used to build the event page for both
        /// display and click tracking.
        /// </summary>
        private string _navigationKey;

        /// <summary>
        /// Initializes a new instance of the <see cref="ServiceErrorComponentViewModel"/> class.
        /// </summary>
        /// <param name="errorHandler">Error handler used by this instance.</param>
        /// <param name="eventTracker">Event tracker used to report events.</param>
        /// <param name="taskManagerFactory">Factory used to create task manager.</param>
        /// <param name="scaManager">SCA manager.</param>
        public ServiceErrorComponentViewModel(IErrorHandler errorHandler, IEventTracker eventTracker,
            ITaskManagerFactory taskManagerFactory, IScaManager scaManager)
            : base(taskManagerFactory, scaManager)
        {
            this.ErrorHandler = errorHandler;
            _eventTracker = eventTracker;
            // ErrorHandler is assigned before this line because its value is passed to the command
            // as it is created.
            this.RetryAsyncCommand = Command.Async(this.ExecuteRetryAsync, errorHandler: this.ErrorHandler);
        }

        /// <inheritdoc/>
        public event EventHandler RetryClicked;

        /// <inheritdoc/>
        public IErrorHandler ErrorHandler { get; }

        /// <inheritdoc/>
        public ServiceErrorKind ServiceErrorKind =>
            this.GetDataOrDefault(ServiceErrorKind.RequestedAccountDenied);

        /// <inheritdoc/>
        public IAsyncCommand RetryAsyncCommand { get; }

        /// <inheritdoc/>
        public override Enum ComponentType => BaseComponentType.ServiceErrorComponent;

        /// <inheritdoc/>
        public void InitializeComponent(string navigationKey)
        {
            _navigationKey = navigationKey;
        }

        /// <inheritdoc/>
        public override async Task SetDataAsync(ServiceErrorKind data, CancellationToken cancellationToken)
        {
            // The base call stores the data first, so ServiceErrorKind below reads the new kind,
            // not the old one or the RequestedAccountDenied default.
            await base.SetDataAsync(data, cancellationToken);

            // The display event is reported on every SetDataAsync call, before bindings are told
            // that the kind has changed.
            _eventTracker.Display(this.ServiceErrorKind.ToEventPageType(_navigationKey));
            this.RaisePropertyChanged(nameof(this.ServiceErrorKind));
        }

        /// <inheritdoc />
        public override void Cleanup()
        {
            base.Cleanup();
            _navigationKey = null;
        }

        private Task ExecuteRetryAsync()
        {
            var eventName = this.ServiceErrorKind.ToEventName();
            var eventPage = _navigationKey.ToEventPage();
            _eventTracker.Click(eventName, eventPage, eventPage);

            // The click is tracked before subscribers run. The method does no asynchronous work
            // and returns a completed task.
            this.RetryClicked?.Invoke(this, EventArgs.Empty);
            return Task.CompletedTask;
        }
    }
}
