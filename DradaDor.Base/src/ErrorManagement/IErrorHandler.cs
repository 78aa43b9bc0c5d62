/*
 * Error-handling contract. HandleErrorAsync takes an exception, optionally with an explicit caller
 * name. HandleInternalErrorAsync accepts optional key/value parameters, and when callerMemberName
 * is omitted the compiler fills it through CallerMemberName. HandleErrorWithRetryAsync returns a
 * bool to the caller.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Base.ErrorManagement
{
    public interface IErrorHandler
    {
        Task HandleErrorAsync(Exception exception, CancellationToken cancellationToken);

        Task HandleErrorAsync(Exception exception, string callerMemberName, CancellationToken cancellationToken);

        Task HandleInternalErrorAsync(Exception exception, ICollection<KeyValuePair<string, string>>? optionalParameters = null, [CallerMemberName] string? callerMemberName = null);

        Task HandleInternalErrorAsync(Exception exception, CancellationToken cancellationToken, ICollection<KeyValuePair<string, string>>? optionalParameters = null, [CallerMemberName] string? callerMemberName = null);

        Task<bool> HandleErrorWithRetryAsync(Exception exception, CancellationToken cancellationToken);
    }
}
