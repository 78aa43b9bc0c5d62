using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Gms.Tapandpay
{
    // The managed peer of a Java object that implements com/google/android/gms/tapandpay/TapAndPayClient:
    // each call goes through JNI to the object's own class.
    [global::Android.Runtime.Register ("com/google/android/gms/tapandpay/TapAndPayClient", DoNotGenerateAcw = true)]
    internal sealed class ITapAndPayClientInvoker : global::Java.Lang.Object, global::Com.Google.Android.Gms.Tapandpay.ITapAndPayClient
    {
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/gms/tapandpay/TapAndPayClient", typeof (global::Com.Google.Android.Gms.Tapandpay.ITapAndPayClientInvoker));

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        public ITapAndPayClientInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
        {
        }

        unsafe global::Android.Gms.Tasks.Task Task (string id, JniArgumentValue* args)
        {
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (id, this, args);
            return global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // A call that shows Google Pay's screen over the activity, which answers the request code.
        unsafe void OnActivity (string id, global::Android.App.Activity activity, string text, int first, int second)
        {
            IntPtr native_text = JNIEnv.NewString (text);
            try {
                var __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
                __args [1] = new JniArgumentValue (native_text);
                __args [2] = new JniArgumentValue (first);
                __args [3] = new JniArgumentValue (second);
                _members.InstanceMethods.InvokeAbstractVoidMethod (id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_text);
                global::System.GC.KeepAlive (activity);
            }
        }

        public unsafe global::Android.Gms.Tasks.Task ActiveWalletId {
            get { return Task ("getActiveWalletId.()Lcom/google/android/gms/tasks/Task;", null); }
        }

        public unsafe global::Android.Gms.Tasks.Task Environment {
            get { return Task ("getEnvironment.()Lcom/google/android/gms/tasks/Task;", null); }
        }

        public unsafe global::Android.Gms.Tasks.Task StableHardwareId {
            get { return Task ("getStableHardwareId.()Lcom/google/android/gms/tasks/Task;", null); }
        }

        public unsafe void CreateWallet (global::Android.App.Activity p0, int p1)
        {
            var __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            __args [1] = new JniArgumentValue (p1);
            _members.InstanceMethods.InvokeAbstractVoidMethod ("createWallet.(Landroid/app/Activity;I)V", this, __args);
            global::System.GC.KeepAlive (p0);
        }

        public unsafe global::Android.Gms.Tasks.Task GetLinkingToken (string p0)
        {
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                return Task ("getLinkingToken.(Ljava/lang/String;)Lcom/google/android/gms/tasks/Task;", __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        public unsafe global::Android.Gms.Tasks.Task GetTokenStatus (int p0, string p1)
        {
            IntPtr native_p1 = JNIEnv.NewString (p1);
            try {
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (p0);
                __args [1] = new JniArgumentValue (native_p1);
                return Task ("getTokenStatus.(ILjava/lang/String;)Lcom/google/android/gms/tasks/Task;", __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }

        public unsafe global::Android.Gms.Tasks.Task ListTokens ()
        {
            return Task ("listTokens.()Lcom/google/android/gms/tasks/Task;", null);
        }

        public unsafe void PushTokenize (global::Android.App.Activity p0, global::Com.Google.Android.Gms.Tapandpay.Issuer.PushTokenizeRequest p1, int p2)
        {
            var __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
            __args [2] = new JniArgumentValue (p2);
            _members.InstanceMethods.InvokeAbstractVoidMethod ("pushTokenize.(Landroid/app/Activity;Lcom/google/android/gms/tapandpay/issuer/PushTokenizeRequest;I)V", this, __args);
            global::System.GC.KeepAlive (p0);
            global::System.GC.KeepAlive (p1);
        }

        public unsafe global::Android.Gms.Tasks.Task RegisterDataChangedListener (global::Com.Google.Android.Gms.Tapandpay.TapAndPay.IDataChangedListener p0)
        {
            var __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            return Task ("registerDataChangedListener.(Lcom/google/android/gms/tapandpay/TapAndPay$DataChangedListener;)Lcom/google/android/gms/tasks/Task;", __args);
        }

        public unsafe global::Android.Gms.Tasks.Task RemoveDataChangedListener (global::Com.Google.Android.Gms.Tapandpay.TapAndPay.IDataChangedListener p0)
        {
            var __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            return Task ("removeDataChangedListener.(Lcom/google/android/gms/tapandpay/TapAndPay$DataChangedListener;)Lcom/google/android/gms/tasks/Task;", __args);
        }

        public void RequestDeleteToken (global::Android.App.Activity p0, string p1, int p2, int p3)
        {
            OnActivity ("requestDeleteToken.(Landroid/app/Activity;Ljava/lang/String;II)V", p0, p1, p2, p3);
        }

        public void RequestSelectToken (global::Android.App.Activity p0, string p1, int p2, int p3)
        {
            OnActivity ("requestSelectToken.(Landroid/app/Activity;Ljava/lang/String;II)V", p0, p1, p2, p3);
        }

        public unsafe void Tokenize (global::Android.App.Activity p0, string p1, int p2, string p3, int p4, int p5)
        {
            IntPtr native_p1 = JNIEnv.NewString (p1);
            IntPtr native_p3 = JNIEnv.NewString (p3);
            try {
                var __args = stackalloc JniArgumentValue [6];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue (native_p1);
                __args [2] = new JniArgumentValue (p2);
                __args [3] = new JniArgumentValue (native_p3);
                __args [4] = new JniArgumentValue (p4);
                __args [5] = new JniArgumentValue (p5);
                _members.InstanceMethods.InvokeAbstractVoidMethod ("tokenize.(Landroid/app/Activity;Ljava/lang/String;ILjava/lang/String;II)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p1);
                JNIEnv.DeleteLocalRef (native_p3);
                global::System.GC.KeepAlive (p0);
            }
        }

        public unsafe global::Android.Gms.Tasks.Task Zza (global::Com.Google.Android.Gms.Tapandpay.Issuer.CreatePushTokenizeSessionRequest p0)
        {
            var __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            return Task ("zza.(Lcom/google/android/gms/tapandpay/issuer/CreatePushTokenizeSessionRequest;)Lcom/google/android/gms/tasks/Task;", __args);
        }

        public unsafe global::Android.Gms.Tasks.Task Zzb (string p0)
        {
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                return Task ("zzb.(Ljava/lang/String;)Lcom/google/android/gms/tasks/Task;", __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }
    }
}
