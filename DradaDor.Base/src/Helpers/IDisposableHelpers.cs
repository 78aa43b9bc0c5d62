/*
 * Disposes an object and turns any exception, including the one a null reference causes, into a
 * false result.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace DradaDor.Base.Helpers
{
    public static class IDisposableHelpers
    {
        public static bool TryDispose(this IDisposable? disposable)
        {
            try
            {
                disposable!.Dispose();
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
