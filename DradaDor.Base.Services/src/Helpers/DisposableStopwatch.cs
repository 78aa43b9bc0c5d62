using System;
using System.Diagnostics;

namespace DradaDor.Base.Services.Helpers
{
    /// <summary>
    /// Measures the time between its creation and its disposal, and hands the elapsed time to the
    /// callback when disposed (e.g. to report how long an API call took).
    /// </summary>
    public sealed class DisposableStopwatch : IDisposable
    {
        private readonly Stopwatch _stopwatch = Stopwatch.StartNew();
        private readonly Action<TimeSpan> _onDisposed;
        private bool _disposed;

        public DisposableStopwatch(Action<TimeSpan> onDisposed)
        {
            _onDisposed = onDisposed;
        }

        public void Dispose()
        {
            if (_disposed)
                return;

            _disposed = true;
            _stopwatch.Stop();
            _onDisposed?.Invoke(_stopwatch.Elapsed);
        }
    }
}
