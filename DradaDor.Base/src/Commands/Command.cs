/*
 * Wraps async delegates in a command that works both as an awaitable command and as a synchronous
 * ICommand. The static factories fill a fresh builder, which passes the execute delegate, the
 * canExecute delegate and the error handler to the internal constructor. ExecuteAsync checks
 * CanExecuteAsync and then runs ExecuteInternalAsync, which sets a busy flag, raises
 * CanExecuteChanged and Executed, awaits the delegate and clears the flag in a finally block. The
 * synchronous members bridge to the async ones: Execute fires and forgets, and CanExecute blocks
 * until the check finishes.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using DradaDor.Base.ErrorManagement;
using DradaDor.Base.Utilities;

namespace DradaDor.Base.Commands
{
    public sealed partial class Command : IReverseAsyncCommand, IAsyncCommand, ICommand
    {
        /// <summary>
        /// Each call returns a new builder, so separate factory calls share no builder state.
        /// </summary>
        private static CommandBuilder With()
        {
            return new CommandBuilder();
        }

        public static IAsyncCommand Async(
            Func<Task> execute = null,
            Func<Task<bool>> canExecute = null,
            IErrorHandler errorHandler = null)
        {
            // Builds exactly as ReverseAsync does; the two differ only in the interface type
            // returned.
            return Command.With().Execute(execute).CanExecute(canExecute).ErrorHandler(errorHandler).Create();
        }

        public static IReverseAsyncCommand ReverseAsync(
            Func<Task> execute = null,
            Func<Task<bool>> canExecute = null,
            IErrorHandler errorHandler = null)
        {
            return Command.With().Execute(execute).CanExecute(canExecute).ErrorHandler(errorHandler).Create();
        }

        /// <summary>
        /// The same, in the word the screens name the action with (executeAsync).
        /// </summary>
        [System.Runtime.CompilerServices.OverloadResolutionPriority(-1)]
        public static IReverseAsyncCommand ReverseAsync(Func<Task> executeAsync) => ReverseAsync(execute: executeAsync);

        public event EventHandler Executed;

        internal Command(
            Func<Task> execute,
            Func<Task<bool>> canExecute,
            IErrorHandler errorHandler)
        {
            _execute = execute;
            _canExecute = canExecute;
            _errorHandler = errorHandler;
        }

        public Task<bool> CanExecuteAsync()
        {
            // This busy flag is the re-entry guard: a call made while an execution is running sees
            // false and is skipped.
            if (_isExecuting)
            {
                return Task.FromResult(false);
            }

            if (_canExecute != null)
            {
                return _canExecute();
            }

            return Task.FromResult(true);
        }

        /// <summary>
        /// Unlike CanExecuteAsync, it ignores the busy flag, so it can return true while an
        /// execution is still in progress.
        /// </summary>
        public Task<bool> CanExecuteNonBlockingAsync()
        {
            if (_canExecute != null)
            {
                return _canExecute();
            }

            return Task.FromResult(true);
        }

        public async Task ExecuteAsync()
        {
            // When the check is false the delegate is not run, but CanExecuteChanged is still
            // raised below.
            if (await CanExecuteAsync())
            {
                await ExecuteInternalAsync();
            }

            RaiseCanExecuteChanged();
        }

        public async Task ExecuteSafeAsync(IErrorHandler errorHandler)
        {
            try
            {
                await ExecuteAsync();
            }
            catch (Exception ex)
            {
                // The handler's returned task is not awaited, and with a null handler the
                // exception is dropped.
                errorHandler?.HandleInternalErrorAsync(ex, null, "ExecuteSafeAsync");
            }
        }

        private async Task ExecuteInternalAsync()
        {
            try
            {
                // The flag is set before raising, so listeners that re-query CanExecute get false.
                _isExecuting = true;

                RaiseCanExecuteChanged();

                // Executed fires before the delegate runs, and it fires even when _execute is
                // null.
                RaiseExecuted();

                if (_execute != null)
                {
                    await _execute();
                }
            }
            finally
            {
                // The flag is cleared even if the delegate throws, and the exception still reaches
                // the caller.
                _isExecuting = false;

                RaiseCanExecuteChanged();
            }
        }

        public void RaiseCanExecuteChanged()
        {
            CanExecuteChanged?.Invoke(this, EventArgs.Empty);
        }

        bool ICommand.CanExecute(object parameter)
        {
            return CanExecute();
        }

        void ICommand.Execute(object parameter)
        {
            Execute();
        }

        private void RaiseExecuted()
        {
            Executed?.Invoke(this, EventArgs.Empty);
        }

        public void Execute()
        {
            // Returns at once; failures go to FireAndForgetSafeAsync with the handler supplied at
            // creation.
            ExecuteAsync().FireAndForgetSafeAsync(_errorHandler, CancellationToken.None, "Execute");
        }

        public bool CanExecute()
        {
            // Starts CanExecuteAsync through Task.Factory.StartNew, unwraps the inner Task<bool>,
            // and blocks the calling thread until it completes.
            return Task.Factory.StartNew(CanExecuteAsync).Unwrap().GetAwaiter().GetResult();
        }

        public partial class CommandBuilder
        {
            public CommandBuilder ErrorHandler(IErrorHandler errorHandler)
            {
                _errorHandler = errorHandler;
                return this;
            }

            public CommandBuilder Execute(Func<Task> execute)
            {
                _execute = execute;
                return this;
            }

            public CommandBuilder CanExecute(Func<Task<bool>> canExecuteAsync)
            {
                _canExecute = canExecuteAsync;
                return this;
            }

            /// <summary>
            /// Each call builds a new Command from the current builder values.
            /// </summary>
            public Command Create()
            {
                return new Command(_execute, _canExecute, _errorHandler);
            }
        }
    }
}
