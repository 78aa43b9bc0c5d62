using System;
using System.Diagnostics;

namespace DradaDor.Base.Extensions
{
    /// <summary>
    /// Diagnostics for exceptions that a flow catches and does not rethrow.
    /// </summary>
    public static class ExceptionExtensions
    {
        /// <summary>
        /// Writes the exception, with its stack trace, to the diagnostics output (the device log).
        /// </summary>
        public static void LogStackTrace(this Exception exception)
        {
            if (exception == null)
            {
                return;
            }

            Trace.WriteLine(exception.ToString(), exception.GetType().Name);
        }
    }
}
