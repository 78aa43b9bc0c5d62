using System;
using System.Diagnostics;

namespace DradaDor.Base.Services.Monitoring
{
    /// <summary>
    /// Times the span from its creation to its disposal and hands the elapsed time to the callback
    /// once, on the first Dispose.
    /// </summary>
    public sealed class DisposableStopwatch : IDisposable
    {
        private readonly Action<TimeSpan> _onStop;
        private readonly Stopwatch _stopwatch;
        private bool _disposed;

        public DisposableStopwatch(Action<TimeSpan> onStop)
        {
            _onStop = onStop;
            _stopwatch = Stopwatch.StartNew();
        }

        public void Dispose()
        {
            if (_disposed)
                return;

            _disposed = true;
            _stopwatch.Stop();
            _onStop?.Invoke(_stopwatch.Elapsed);
        }
    }
}
