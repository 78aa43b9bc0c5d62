// Stand-in for Batch's com.batch.android.BatchPushPayload: what a Batch push carries. An intent
// that opens a push holds its data as a bundle under PayloadKey; in it, "deeplink",
// "bigPictureUrl" and "landingMessage" are the stand-in's own keys, the other keys are the app's.
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace BatchSDK.Android
{
    [Register("com/batch/android/BatchPushPayload", DoNotGenerateAcw = true)]
    public sealed class BatchPushPayload : Java.Lang.Object
    {
        public const string PayloadKey = "batchPushPayload";
        const string DeeplinkKey = "deeplink";
        const string BigPictureKey = "bigPictureUrl";
        const string LandingKey = "landingMessage";

        internal BatchPushPayload(Bundle data)
        {
            PushBundle = data;
        }

        public static BatchPushPayload PayloadFromBundle(Bundle bundle)
        {
            var data = bundle?.GetBundle(PayloadKey) ?? throw new ParsingException("The bundle does not hold a Batch push payload");
            return new BatchPushPayload(data);
        }

        /// <summary>The push's data, with the app's own keys.</summary>
        public Bundle PushBundle { get; }

        public string Deeplink => PushBundle.GetString(DeeplinkKey);

        public bool HasBigPicture => !string.IsNullOrEmpty(PushBundle.GetString(BigPictureKey));

        public string GetBigPictureURL(Context context) => PushBundle.GetString(BigPictureKey);

        public bool HasLandingMessage => !string.IsNullOrEmpty(PushBundle.GetString(LandingKey));

        public BatchMessage LandingMessage {
            get {
                if (!HasLandingMessage)
                    throw new BatchMessagingException("This push has no landing message");
                return new BatchMessage(PushBundle.GetString(LandingKey));
            }
        }

        [Register("com/batch/android/BatchPushPayload$ParsingException", DoNotGenerateAcw = true)]
        public sealed class ParsingException : Java.Lang.Exception
        {
            public ParsingException(string message) : base(message)
            {
            }
        }
    }
}
