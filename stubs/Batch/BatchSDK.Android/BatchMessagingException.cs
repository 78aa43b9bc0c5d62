// Stand-in for Batch's com.batch.android.BatchMessagingException.
using Android.Runtime;

namespace BatchSDK.Android
{
    [Register("com/batch/android/BatchMessagingException", DoNotGenerateAcw = true)]
    public class BatchMessagingException : Java.Lang.Exception
    {
        public BatchMessagingException(string message) : base(message)
        {
        }
    }
}
