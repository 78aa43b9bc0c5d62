/*
 * Turns one SDK asynchronous callback into a Task<Java.Lang.Object?>. On success the task gets the
 * SDK result. On failure it becomes a VeltalixPayWalletException: code 1011 maps to a connectivity
 * issue, code 1015 maps to a storage access error, and any other code is carried in the message.
 * Disposing cancels a pending task and clears the fields, so Task becomes null.
 */
using System.Threading.Tasks;
using Com.Dalmevik.Mfs.Mwsdk.Utils.Async;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Services.Monitoring;

namespace DradaDor.Droid.Services.Payment.EPay.Handlers
{
    public class ThalesGenericAbstractAsyncHandler : AbstractAsyncHandler
    {
        private const string Tag = "Wallet - ThalesGenericAbstractAsyncHandler";

        private IEventTracker? _eventTracker;
        private TaskCompletionSource<Java.Lang.Object?>? _tcs;

        public Task<Java.Lang.Object?>? Task => _tcs?.Task;

        public ThalesGenericAbstractAsyncHandler(IEventTracker? eventTracker)
        {
            _eventTracker = eventTracker;
            _tcs = new TaskCompletionSource<Java.Lang.Object?>();
        }

        public override void OnComplete(IAsyncResult? result)
        {
            // A null completion source means the handler was already disposed, so a late callback
            // is ignored.
            if (_tcs == null)
            {
                return;
            }

            if (result.IsSuccessful)
            {
                _eventTracker.Diagnostic(Tag, "Succeed");
                _tcs?.TrySetResult(result.Result);
            }
            else
            {
                _eventTracker.Diagnostic(Tag, $"Error : {result.ErrorCode} - {result.ErrorMessage}");

                // Example: ErrorCode 1015 fails the task with StorageAccessError, while ErrorCode
                // 2000 fails it with the message "Error code: 2000".
                switch (result.ErrorCode)
                {
                    case 1011:
                        _tcs?.TrySetException(new VeltalixPayWalletException(VeltalixPayWalletErrorReason
                            .ConnectivityIssue));
                        break;
                    case 1015:
                        _tcs?.TrySetException(
                            new VeltalixPayWalletException(VeltalixPayWalletErrorReason.StorageAccessError));
                        break;
                    default:
                        _tcs?.TrySetException(
                            new VeltalixPayWalletException($"Error code: {result.ErrorCode}"));
                        break;
                }
            }
        }

        /// <summary>
        /// The task is cancelled before the source is cleared, so awaiting code is released rather
        /// than left waiting.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            if (disposing)
            {
                _tcs?.TrySetCanceled();
                _tcs = null;
                _eventTracker = null;
            }
        }
    }
}
