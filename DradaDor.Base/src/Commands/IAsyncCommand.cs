/*
 * Async command contracts built on ICommand. The parameterless form adds ExecuteAsync and
 * ExecuteSafeAsync, which takes an IErrorHandler. The typed form adds ExecuteAsync and
 * ExecuteNonBlockingAsync. Each Reverse variant adds an Executed event.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using DradaDor.Base.ErrorManagement;

namespace DradaDor.Base.Commands
{
    public interface IAsyncCommand : ICommand
    {
        Task ExecuteAsync();

        Task ExecuteSafeAsync(IErrorHandler errorHandler);
    }

    public interface IAsyncCommand<in T> : ICommand
    {
        Task ExecuteAsync(T parameter);

        Task ExecuteNonBlockingAsync(T parameter);
    }

    public interface IReverseAsyncCommand : IAsyncCommand
    {
        event EventHandler? Executed;
    }

    public interface IReverseAsyncCommand<T> : IAsyncCommand<T>
    {
        event EventHandler<T>? Executed;
    }
}
