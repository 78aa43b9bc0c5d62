using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Gms.Tapandpay
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.tapandpay']/class[@name='TapAndPayStatusCodes']"
    [global::Android.Runtime.Register ("com/google/android/gms/tapandpay/TapAndPayStatusCodes", DoNotGenerateAcw = true)]
    public sealed class TapAndPayStatusCodes : global::Java.Lang.Object
    {
        [global::Android.Runtime.Register ("TAP_AND_PAY_NO_ACTIVE_WALLET")]
        public const int TapAndpayNoActiveWallet = 15002;

        [global::Android.Runtime.Register ("TAP_AND_PAY_TOKEN_NOT_FOUND")]
        public const int TapAndpayTokenNotFound = 15003;

        [global::Android.Runtime.Register ("TAP_AND_PAY_INVALID_TOKEN_STATE")]
        public const int TapAndpayInvalidTokenState = 15004;

        [global::Android.Runtime.Register ("TAP_AND_PAY_ATTESTATION_ERROR")]
        public const int TapAndpayAttestationError = 15005;

        [global::Android.Runtime.Register ("TAP_AND_PAY_UNAVAILABLE")]
        public const int TapAndpayUnavailable = 15009;

        static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/gms/tapandpay/TapAndPayStatusCodes", typeof (global::Com.Google.Android.Gms.Tapandpay.TapAndPayStatusCodes));

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        internal TapAndPayStatusCodes (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }
    }
}
