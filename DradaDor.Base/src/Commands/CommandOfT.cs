/*
 * Runs an asynchronous action for a parameter of type T, guarded by an optional asynchronous
 * predicate and by an in-progress flag that makes blocking execution refuse to start while a run
 * is active. A nested builder collects the action, predicate and error handler, and both static
 * factories chain it to return the same object under different interfaces. Each run sets the flag,
 * raises CanExecuteChanged and Executed, awaits the action, then clears the flag and raises
 * CanExecuteChanged again.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using DradaDor.Base.ErrorManagement;
using DradaDor.Base.Utilities;

namespace DradaDor.Base.Commands
{
    public partial class Command<T> : IReverseAsyncCommand<T>, IAsyncCommand<T>, ICommand
    {
        public partial class CommandBuilder
        {
            public CommandBuilder ErrorHandler(IErrorHandler errorHandler)
            {
                _errorHandler = errorHandler;
                return this;
            }

            public CommandBuilder Execute(Func<T, Task> executeAsync)
            {
                _execute = executeAsync;
                return this;
            }

            public CommandBuilder CanExecute(Func<T, Task<bool>> canExecuteAsync)
            {
                _canExecute = canExecuteAsync;
                return this;
            }

            /// <summary>
            /// Each call builds a new Command from the values set so far, so one builder can
            /// produce several commands.
            /// </summary>
            public Command<T> Create()
            {
                return new Command<T>(_execute, _canExecute, _errorHandler);
            }
        }

        private static CommandBuilder With()
        {
            return new CommandBuilder();
        }

        public static IAsyncCommand<T> Async(Func<T, Task> execute = null, Func<T, Task<bool>> canExecute = null, IErrorHandler errorHandler = null)
        {
            return With().Execute(execute).CanExecute(canExecute).ErrorHandler(errorHandler).Create();
        }

        /// <summary>
        /// Builds exactly what Async builds; only the returned interface differs.
        /// </summary>
        public static IReverseAsyncCommand<T> ReverseAsync(Func<T, Task> execute = null, Func<T, Task<bool>> canExecute = null, IErrorHandler errorHandler = null)
        {
            return With().Execute(execute).CanExecute(canExecute).ErrorHandler(errorHandler).Create();
        }

        public event EventHandler<T> Executed;

        internal Command(Func<T, Task> execute, Func<T, Task<bool>> canExecute, IErrorHandler errorHandler)
        {
            _execute = execute;
            _canExecute = canExecute;
            _errorHandler = errorHandler;
        }

        /// <summary>
        /// Check if the command has not alredy begun to be executed.
        /// </summary>
        public Task<bool> CanExecuteAsync(T parameter)
        {
            // While any run is active, the predicate is not consulted and the answer is false.
            if (_isExecuting)
            {
                return Task.FromResult(false);
            }
            if (_canExecute != null)
            {
                return _canExecute(parameter);
            }
            return Task.FromResult(true);
        }

        /// <summary>
        /// Check if the command can be executed even if it's already running.
        /// </summary>
        public Task<bool> CanExecuteNonBlockingAsync(T parameter)
        {
            // Ignores the in-progress flag, so a run can overlap another; the first to finish
            // clears the shared flag while the other may still be running.
            if (_canExecute != null)
            {
                return _canExecute(parameter);
            }
            return Task.FromResult(true);
        }

        public async Task ExecuteAsync(T parameter)
        {
            if (await CanExecuteAsync(parameter))
            {
                await ExecuteInternalAsync(parameter);
            }
        }

        public async Task ExecuteNonBlockingAsync(T parameter)
        {
            if (await CanExecuteNonBlockingAsync(parameter))
            {
                await ExecuteInternalAsync(parameter);
            }
            // Raised after the attempt whether or not it ran, so listeners re-query even when the
            // predicate refused.
            RaiseCanExecuteChanged();
        }

        private async Task ExecuteInternalAsync(T parameter)
        {
            try
            {
                _isExecuting = true;
                RaiseCanExecuteChanged();
                // Executed fires before the action is awaited, not after it completes.
                RaiseExecuted(parameter);
                if (_execute != null)
                {
                    await _execute(parameter);
                }
            }
            finally
            {
                // Because this is in finally, the flag is cleared even when the action throws, so
                // the command does not stay blocked.
                _isExecuting = false;
                RaiseCanExecuteChanged();
            }
        }

        public void RaiseCanExecuteChanged()
        {
            CanExecuteChanged?.Invoke(this, EventArgs.Empty);
        }

        #region ICommand

        public bool CanExecute(object parameter)
        {
            // If T is a value type, a null parameter is read as its default value.
            return CanExecute(parameter == null ? default(T) : (T)parameter);
        }

        public void Execute(object parameter)
        {
            // A non-null parameter of another type makes this cast throw InvalidCastException.
            Execute(parameter == null ? default(T) : (T)parameter);
        }

        #endregion

        private void RaiseExecuted(T parameter)
        {
            Executed?.Invoke(this, parameter);
        }
        public void Execute(T parameter)
        {
            // The task is not awaited here; it goes to FireAndForgetSafeAsync with the stored
            // error handler, so this returns before the action finishes.
            ExecuteAsync(parameter).FireAndForgetSafeAsync(_errorHandler);
        }

        public bool CanExecute(T parameter)
        {
            // StartNew returns a Task<Task<bool>>, which Unwrap flattens, and GetResult then
            // blocks the caller until the predicate answers.
            return Task.Factory.StartNew(() => CanExecuteAsync(parameter)).Unwrap().GetAwaiter().GetResult();
        }
    }
}
