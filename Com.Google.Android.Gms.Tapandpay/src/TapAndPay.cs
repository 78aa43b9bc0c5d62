using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Gms.Tapandpay
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.tapandpay']/class[@name='TapAndPay']"
    [global::Android.Runtime.Register ("com/google/android/gms/tapandpay/TapAndPay", DoNotGenerateAcw = true)]
    public sealed class TapAndPay : global::Java.Lang.Object
    {
        [global::Android.Runtime.Register ("CARD_NETWORK_MASTERCARD")]
        public const int CardNetworkMastercard = 3;

        [global::Android.Runtime.Register ("TOKEN_PROVIDER_MASTERCARD")]
        public const int TokenProviderMastercard = 3;

        static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/gms/tapandpay/TapAndPay", typeof (global::Com.Google.Android.Gms.Tapandpay.TapAndPay));

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        internal TapAndPay (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register ("getClient", "(Landroid/content/Context;)Lcom/google/android/gms/tapandpay/TapAndPayClient;", "")]
        public static unsafe global::Com.Google.Android.Gms.Tapandpay.ITapAndPayClient GetClient (global::Android.Content.Context p0)
        {
            const string __id = "getClient.(Landroid/content/Context;)Lcom/google/android/gms/tapandpay/TapAndPayClient;";
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.ITapAndPayClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.gms.tapandpay']/interface[@name='TapAndPay.DataChangedListener']"
        [global::Android.Runtime.Register ("com/google/android/gms/tapandpay/TapAndPay$DataChangedListener", "", "Com.Google.Android.Gms.Tapandpay.TapAndPay/IDataChangedListenerInvoker")]
        public interface IDataChangedListener : IJavaObject, IJavaPeerable
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tapandpay']/interface[@name='TapAndPay.DataChangedListener']/method[@name='onDataChanged' and count(parameter)=0]"
            [global::Android.Runtime.Register ("onDataChanged", "()V", "GetOnDataChangedHandler:Com.Google.Android.Gms.Tapandpay.TapAndPay/IDataChangedListenerInvoker, Google.TapAndPay")]
            void OnDataChanged ();
        }
    }
}
