// Stand-in for Batch's com.batch.android.Config: the SDK's start settings (the app's API key).
using Android.Runtime;

namespace BatchSDK.Android
{
    [Register("com/batch/android/Config", DoNotGenerateAcw = true)]
    public sealed class Config : Java.Lang.Object
    {
        public Config(string apiKey)
        {
            ApiKey = apiKey;
        }

        public string ApiKey { get; }
    }
}
