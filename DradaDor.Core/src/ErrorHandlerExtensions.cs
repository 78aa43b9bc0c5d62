using DradaDor.Base.ErrorManagement;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core
{
    /// <summary>
    /// The internal error logged under the name of the method it came from, in the words the view
    /// models pass that name with (methodName, errorMethodName, context, nMethodName): each is the
    /// handler's caller member name. In the namespace that holds the view models, which call it.
    /// </summary>
    public static class ErrorHandlerExtensions
    {
        public static Task HandleInternalErrorAsync(this IErrorHandler errorHandler, Exception exception, string methodName = null, string errorMethodName = null, string context = null)
            => errorHandler.HandleInternalErrorAsync(exception, null, methodName ?? errorMethodName ?? context);

        public static Task HandleInternalErrorAsync(this IErrorHandler errorHandler, Exception exception, CancellationToken cancellationToken, string nMethodName)
            => errorHandler.HandleInternalErrorAsync(exception, cancellationToken, null, nMethodName);
    }
}
