/*
 * The cell exposes one async command. When run, it raises a begin event, asks whether the main
 * interaction may run, and runs the optional callback with the cell itself as argument. It raises
 * an end event on both success and failure, and rethrows on failure. The permission check answers
 * no when the cell implements ICanBeEnabled and is disabled; otherwise it defers to the optional
 * predicate. Cleanup drops both callbacks and the command. The generic subclass only adds a
 * read-only data payload.
 */
using System;
using System.Threading.Tasks;
using DradaDor.Base.Behaviors;
using DradaDor.Base.Commands;

namespace DradaDor.Base.ViewModels
{
    public class InteractiveCellViewModel : CellViewModelBase, IInteractiveCellViewModel
    {
        protected Func<ICellViewModel, Task<bool>> ShouldExecuteMainInteractionFunc { get; private set; }

        protected Func<ICellViewModel, Task> MainInteractionFunc { get; private set; }

        public IAsyncCommand MainInteractionAsyncCommand { get; private set; }

        private EventHandler MainInteractionBegin;

        private EventHandler MainInteractionEnd;

        public InteractiveCellViewModel(Func<ICellViewModel, Task> mainInteractionFunc = null,
                                        Func<ICellViewModel, Task<bool>> shouldExecuteMainInteraction = null)
        {
            MainInteractionFunc = mainInteractionFunc;
            ShouldExecuteMainInteractionFunc = shouldExecuteMainInteraction;
            MainInteractionAsyncCommand = Command.Async(ExecuteInteractionCommandAsync);
        }

        /// <inheritdoc />
        /// <summary>
        ///     Override if <see cref="MainInteractionAsyncCommand" /> behavior is different from this method.
        /// </summary>
        protected virtual async Task ExecuteMainInteractionAsync()
        {
            // The check is awaited before MainInteractionFunc is tested for null, so a supplied
            // predicate still runs when there is no callback.
            var shouldExecute = await ShouldExecuteMainInteractionAsync();

            if (MainInteractionFunc != null && shouldExecute)
            {
                await MainInteractionFunc(this);
            }
        }

        protected virtual Task<bool> ShouldExecuteMainInteractionAsync()
        {
            if (this is ICanBeEnabled enabled && !enabled.Enabled)
            {
                return Task.FromResult(false);
            }

            // With no predicate this falls back to Task.FromResult(true), so an enabled cell with
            // no predicate always proceeds.
            return ShouldExecuteMainInteractionFunc?.Invoke(this) ?? Task.FromResult(true);
        }

        private async Task ExecuteInteractionCommandAsync()
        {
            MainInteractionBegin?.Invoke(this, EventArgs.Empty);

            try
            {
                await ExecuteMainInteractionAsync();
                MainInteractionEnd?.Invoke(this, EventArgs.Empty);
            }
            catch (Exception)
            {
                // Raising the end event here keeps begin and end paired when the interaction
                // throws; the bare throw keeps the original stack trace.
                MainInteractionEnd?.Invoke(this, EventArgs.Empty);
                throw;
            }
        }

        public override void Cleanup()
        {
            base.Cleanup();
            ShouldExecuteMainInteractionFunc = null;
            MainInteractionFunc = null;
            // After Cleanup the command property is null, so anything bound to it must not run it
            // again.
            MainInteractionAsyncCommand = null;
        }
    }

    /// <inheritdoc />
    public class InteractiveCellViewModel<T> : InteractiveCellViewModel
    {
        public T Data { get; }

        public InteractiveCellViewModel(T data,
                                        Func<ICellViewModel, Task> mainInteractionFunc = null,
                                        Func<ICellViewModel, Task<bool>> shouldExecuteMainInteraction = null)
            : base(mainInteractionFunc, shouldExecuteMainInteraction)
        {
            Data = data;
        }

        public override void Cleanup()
        {
            base.Cleanup();
        }
    }
}
