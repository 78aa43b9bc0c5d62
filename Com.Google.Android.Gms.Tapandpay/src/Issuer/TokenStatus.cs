using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Gms.Tapandpay.Issuer
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.tapandpay.issuer']/class[@name='TokenStatus']"
    [global::Android.Runtime.Register ("com/google/android/gms/tapandpay/issuer/TokenStatus", DoNotGenerateAcw = true)]
    public sealed class TokenStatus : global::Android.Gms.Common.Internal.SafeParcel.AbstractSafeParcelable
    {
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/gms/tapandpay/issuer/TokenStatus", typeof (global::Com.Google.Android.Gms.Tapandpay.Issuer.TokenStatus));

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        internal TokenStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        public unsafe bool IsSelected {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tapandpay.issuer']/class[@name='TokenStatus']/method[@name='isSelected' and count(parameter)=0]"
            [global::Android.Runtime.Register ("isSelected", "()Z", "")]
            get {
                const string __id = "isSelected.()Z";
                return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
            }
        }

        public unsafe int TokenState {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tapandpay.issuer']/class[@name='TokenStatus']/method[@name='getTokenState' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getTokenState", "()I", "")]
            get {
                const string __id = "getTokenState.()I";
                return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
            }
        }

        [global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
        public override unsafe void WriteToParcel (global::Android.OS.Parcel p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
        {
            const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
            try {
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue ((int) p1);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }
    }
}
