using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Gms.Tapandpay.Issuer
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.tapandpay.issuer']/class[@name='PushTokenizeRequest']"
    [global::Android.Runtime.Register ("com/google/android/gms/tapandpay/issuer/PushTokenizeRequest", DoNotGenerateAcw = true)]
    public sealed class PushTokenizeRequest : global::Android.Gms.Common.Internal.SafeParcel.AbstractSafeParcelable
    {
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/gms/tapandpay/issuer/PushTokenizeRequest", typeof (global::Com.Google.Android.Gms.Tapandpay.Issuer.PushTokenizeRequest));

        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        internal PushTokenizeRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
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

        // Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.tapandpay.issuer']/class[@name='PushTokenizeRequest.Builder']"
        [global::Android.Runtime.Register ("com/google/android/gms/tapandpay/issuer/PushTokenizeRequest$Builder", DoNotGenerateAcw = true)]
        public sealed class Builder : global::Java.Lang.Object
        {
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/gms/tapandpay/issuer/PushTokenizeRequest$Builder", typeof (global::Com.Google.Android.Gms.Tapandpay.Issuer.PushTokenizeRequest.Builder));

            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            [global::Android.Runtime.Register (".ctor", "()V", "")]
            public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;
                JniObjectReference __o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
                SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            }

            [global::Android.Runtime.Register ("build", "()Lcom/google/android/gms/tapandpay/issuer/PushTokenizeRequest;", "")]
            public unsafe global::Com.Google.Android.Gms.Tapandpay.Issuer.PushTokenizeRequest Build ()
            {
                const string __id = "build.()Lcom/google/android/gms/tapandpay/issuer/PushTokenizeRequest;";
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Issuer.PushTokenizeRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register ("setDisplayName", "(Ljava/lang/String;)Lcom/google/android/gms/tapandpay/issuer/PushTokenizeRequest$Builder;", "")]
            public unsafe global::Com.Google.Android.Gms.Tapandpay.Issuer.PushTokenizeRequest.Builder SetDisplayName (string p0)
                => InvokeWithString ("setDisplayName.(Ljava/lang/String;)Lcom/google/android/gms/tapandpay/issuer/PushTokenizeRequest$Builder;", p0);

            [global::Android.Runtime.Register ("setLastDigits", "(Ljava/lang/String;)Lcom/google/android/gms/tapandpay/issuer/PushTokenizeRequest$Builder;", "")]
            public unsafe global::Com.Google.Android.Gms.Tapandpay.Issuer.PushTokenizeRequest.Builder SetLastDigits (string p0)
                => InvokeWithString ("setLastDigits.(Ljava/lang/String;)Lcom/google/android/gms/tapandpay/issuer/PushTokenizeRequest$Builder;", p0);

            [global::Android.Runtime.Register ("setNetwork", "(I)Lcom/google/android/gms/tapandpay/issuer/PushTokenizeRequest$Builder;", "")]
            public unsafe global::Com.Google.Android.Gms.Tapandpay.Issuer.PushTokenizeRequest.Builder SetNetwork (int p0)
            {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p0);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("setNetwork.(I)Lcom/google/android/gms/tapandpay/issuer/PushTokenizeRequest$Builder;", this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Issuer.PushTokenizeRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register ("setTokenServiceProvider", "(I)Lcom/google/android/gms/tapandpay/issuer/PushTokenizeRequest$Builder;", "")]
            public unsafe global::Com.Google.Android.Gms.Tapandpay.Issuer.PushTokenizeRequest.Builder SetTokenServiceProvider (int p0)
            {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p0);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("setTokenServiceProvider.(I)Lcom/google/android/gms/tapandpay/issuer/PushTokenizeRequest$Builder;", this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Issuer.PushTokenizeRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register ("setOpaquePaymentCard", "([B)Lcom/google/android/gms/tapandpay/issuer/PushTokenizeRequest$Builder;", "")]
            public unsafe global::Com.Google.Android.Gms.Tapandpay.Issuer.PushTokenizeRequest.Builder SetOpaquePaymentCard (byte[] p0)
            {
                IntPtr native_p0 = JNIEnv.NewArray (p0);
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_p0);
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("setOpaquePaymentCard.([B)Lcom/google/android/gms/tapandpay/issuer/PushTokenizeRequest$Builder;", this, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Issuer.PushTokenizeRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }

            [global::Android.Runtime.Register ("setUserAddress", "(Lcom/google/android/gms/tapandpay/issuer/UserAddress;)Lcom/google/android/gms/tapandpay/issuer/PushTokenizeRequest$Builder;", "")]
            public unsafe global::Com.Google.Android.Gms.Tapandpay.Issuer.PushTokenizeRequest.Builder SetUserAddress (global::Com.Google.Android.Gms.Tapandpay.Issuer.UserAddress p0)
            {
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("setUserAddress.(Lcom/google/android/gms/tapandpay/issuer/UserAddress;)Lcom/google/android/gms/tapandpay/issuer/PushTokenizeRequest$Builder;", this, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Issuer.PushTokenizeRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    global::System.GC.KeepAlive (p0);
                }
            }

            unsafe global::Com.Google.Android.Gms.Tapandpay.Issuer.PushTokenizeRequest.Builder InvokeWithString (string __id, string p0)
            {
                IntPtr native_p0 = JNIEnv.NewString (p0);
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_p0);
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Issuer.PushTokenizeRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }
        }
    }
}
