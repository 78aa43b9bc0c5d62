/*
 * Cancels a token source and reports success as a bool, turning any exception from Cancel, such as
 * one for disposal, into false.
 */
using System.Diagnostics.CodeAnalysis;
using System.Threading;

namespace DradaDor.Base.Helpers
{
    public static class CancellationTokenSourceHelper
    {
        public static bool TryCancel(this CancellationTokenSource cts)
        {
            try
            {
                cts.Cancel();
                return true;
            }
            catch
            {
                return false;
            }
        }  
    }
}
