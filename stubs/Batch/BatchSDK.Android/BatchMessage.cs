// Stand-in for Batch's com.batch.android.BatchMessage: an in-app (landing) message.
using Android.Runtime;

namespace BatchSDK.Android
{
    [Register("com/batch/android/BatchMessage", DoNotGenerateAcw = true)]
    public class BatchMessage : Java.Lang.Object
    {
        internal BatchMessage(string text)
        {
            Text = text;
        }

        /// <summary>What the landing message shows.</summary>
        public string Text { get; }
    }
}
