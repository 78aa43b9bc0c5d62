using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;


namespace Util.H.XY.AO
{
    // Metadata.xml XPath class reference: path="/api/package[@name='util.h.xy.ao']/class[@name='d']"
    [global::Android.Runtime.Register("util/h/xy/ao/d", DoNotGenerateAcw=true)]
    public class PendingCardActivation : global::Java.Lang.Object, global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.IPendingCardActivation
    {
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }
        static readonly JniPeerMembers _members = new XAPeerMembers ("util/h/xy/ao/d", typeof (PendingCardActivation));
        protected PendingCardActivation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }


        // Metadata.xml XPath constructor reference: path="/api/package[@name='util.h.xy.ao']/class[@name='d']/constructor[@name='d' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe PendingCardActivation () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
                    if ((Handle != IntPtr.Zero))
                        return;

            JniObjectReference local_ref = _members.InstanceMethods.StartCreateInstance("()V", GetType (), null);
            SetHandle(local_ref.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }
        
        static Delegate? cb_getAppToAppData;
#pragma warning disable 0169
        static Delegate GetGetAppToAppDataHandler ()
        {
            if (cb_getAppToAppData == null)
                cb_getAppToAppData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAppToAppData);
            return cb_getAppToAppData;
        }

        static IntPtr n_GetAppToAppData (IntPtr jnienv, IntPtr native__this)
        {
            Util.H.XY.AO.PendingCardActivation __this = global::Java.Lang.Object.GetObject<Util.H.XY.AO.PendingCardActivation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.AppToAppData);
        }
#pragma warning restore 0169

        static Delegate? cb_getCardArt;
#pragma warning disable 0169
        static Delegate GetGetCardArtHandler ()
        {
            if (cb_getCardArt == null)
                cb_getCardArt = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCardArt);
            return cb_getCardArt;
        }

        static IntPtr n_GetCardArt (IntPtr jnienv, IntPtr native__this)
        {
            Util.H.XY.AO.PendingCardActivation __this = global::Java.Lang.Object.GetObject<Util.H.XY.AO.PendingCardActivation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.CardArt);
        }
#pragma warning restore 0169

        static Delegate? cb_getState;
#pragma warning disable 0169
        static Delegate GetGetStateHandler ()
        {
            if (cb_getState == null)
                cb_getState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetState);
            return cb_getState;
        }

        static IntPtr n_GetState (IntPtr jnienv, IntPtr native__this)
        {
            Util.H.XY.AO.PendingCardActivation __this = global::Java.Lang.Object.GetObject<Util.H.XY.AO.PendingCardActivation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.State);
        }
#pragma warning restore 0169

        static Delegate? cb_getThreeDSecure;
#pragma warning disable 0169
        static Delegate GetGetThreeDSecureHandler ()
        {
            if (cb_getThreeDSecure == null)
                cb_getThreeDSecure = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetThreeDSecure);
            return cb_getThreeDSecure;
        }

        static IntPtr n_GetThreeDSecure (IntPtr jnienv, IntPtr native__this)
        {
            Util.H.XY.AO.PendingCardActivation __this = global::Java.Lang.Object.GetObject<Util.H.XY.AO.PendingCardActivation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.ThreeDSecure);
        }
#pragma warning restore 0169

        static Delegate? cb_activate_arrayBLcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_;
#pragma warning disable 0169
        static Delegate GetActivate_arrayBLcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_Handler ()
        {
            if (cb_activate_arrayBLcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_ == null)
                cb_activate_arrayBLcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Activate_arrayBLcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_);
            return cb_activate_arrayBLcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_;
        }

        static void n_Activate_arrayBLcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            Util.H.XY.AO.PendingCardActivation __this = global::Java.Lang.Object.GetObject<Util.H.XY.AO.PendingCardActivation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            byte[]? p0 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
            global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.IMGDigitizationListener? p1 = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.IMGDigitizationListener> (native_p1, JniHandleOwnership.DoNotTransfer)!;
            __this.Activate (p0!, p1);
            if (p0 != null)
                global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.ao']/class[@name='d']/method[@name='activate' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='com.dalmevik.mfs.mwsdk.mobilegateway.listener.MGDigitizationListener']]"
        [Register ("activate", "([BLcom/dalmevik/mfs/mwsdk/mobilegateway/listener/MGDigitizationListener;)V", "GetActivate_arrayBLcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_Handler")]
        public virtual unsafe void Activate (byte[]? p0, global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.IMGDigitizationListener? p1)
        {
            IntPtr native_p0 = JNIEnv.NewArray (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_p0);
                __args [1] = new JniArgumentValue (p1 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("activate.([BLcom/dalmevik/mfs/mwsdk/mobilegateway/listener/MGDigitizationListener;)V", this, __args);
            } finally {
                if (p0 != null) {
                    JNIEnv.CopyArray (native_p0, p0);
                    JNIEnv.DeleteLocalRef (native_p0);
                }
                GC.KeepAlive (p0);
                GC.KeepAlive (p1);
            }
        }

        static Delegate? cb_activate_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_;
#pragma warning disable 0169
        static Delegate GetActivate_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_Handler ()
        {
            if (cb_activate_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_ == null)
                cb_activate_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Activate_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_);
            return cb_activate_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_;
        }

        static void n_Activate_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Util.H.XY.AO.PendingCardActivation __this = global::Java.Lang.Object.GetObject<Util.H.XY.AO.PendingCardActivation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.IMGDigitizationListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.IMGDigitizationListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.Activate (p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.ao']/class[@name='d']/method[@name='activate' and count(parameter)=1 and parameter[1][@type='com.dalmevik.mfs.mwsdk.mobilegateway.listener.MGDigitizationListener']]"
        [Register ("activate", "(Lcom/dalmevik/mfs/mwsdk/mobilegateway/listener/MGDigitizationListener;)V", "GetActivate_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_Handler")]
        public virtual unsafe void Activate (global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.IMGDigitizationListener? p0)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("activate.(Lcom/dalmevik/mfs/mwsdk/mobilegateway/listener/MGDigitizationListener;)V", this, __args);
            } finally {
                GC.KeepAlive (p0);
            }
        }

        static Delegate? cb_activate_ILcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_;
#pragma warning disable 0169
        static Delegate GetActivate_ILcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_Handler ()
        {
            if (cb_activate_ILcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_ == null)
                cb_activate_ILcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_Activate_ILcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_);
            return cb_activate_ILcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_;
        }

        static void n_Activate_ILcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
        {
            Util.H.XY.AO.PendingCardActivation __this = global::Java.Lang.Object.GetObject<Util.H.XY.AO.PendingCardActivation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.IMGDigitizationListener? p1 = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.IMGDigitizationListener> (native_p1, JniHandleOwnership.DoNotTransfer)!;
            __this.Activate (p0, p1);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.ao']/class[@name='d']/method[@name='activate' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.dalmevik.mfs.mwsdk.mobilegateway.listener.MGDigitizationListener']]"
        [Register ("activate", "(ILcom/dalmevik/mfs/mwsdk/mobilegateway/listener/MGDigitizationListener;)V", "GetActivate_ILcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_Handler")]
        public virtual unsafe void Activate (int p0, global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.IMGDigitizationListener? p1)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (p0);
                __args [1] = new JniArgumentValue (p1 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("activate.(ILcom/dalmevik/mfs/mwsdk/mobilegateway/listener/MGDigitizationListener;)V", this, __args);
            } finally {
                GC.KeepAlive (p1);
            }
        }

        static Delegate? cb_invokeIdvSelection_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_;
#pragma warning disable 0169
        static Delegate GetInvokeIdvSelection_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_Handler ()
        {
            if (cb_invokeIdvSelection_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_ == null)
                cb_invokeIdvSelection_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_InvokeIdvSelection_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_);
            return cb_invokeIdvSelection_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_;
        }

        static void n_InvokeIdvSelection_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Util.H.XY.AO.PendingCardActivation __this = global::Java.Lang.Object.GetObject<Util.H.XY.AO.PendingCardActivation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.IMGDigitizationListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.IMGDigitizationListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.InvokeIdvSelection (p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.ao']/class[@name='d']/method[@name='invokeIdvSelection' and count(parameter)=1 and parameter[1][@type='com.dalmevik.mfs.mwsdk.mobilegateway.listener.MGDigitizationListener']]"
        [Register ("invokeIdvSelection", "(Lcom/dalmevik/mfs/mwsdk/mobilegateway/listener/MGDigitizationListener;)V", "GetInvokeIdvSelection_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_Handler")]
        public virtual unsafe void InvokeIdvSelection (global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.IMGDigitizationListener? p0)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("invokeIdvSelection.(Lcom/dalmevik/mfs/mwsdk/mobilegateway/listener/MGDigitizationListener;)V", this, __args);
            } finally {
                GC.KeepAlive (p0);
            }
        }

        static Delegate? cb_ˋ_Lcom_dalmevik_mfs_mwsdk_mobilegateway_enrollment_AppToAppData_;
#pragma warning disable 0169
        static Delegate Getˋ_Lcom_dalmevik_mfs_mwsdk_mobilegateway_enrollment_AppToAppData_Handler ()
        {
            if (cb_ˋ_Lcom_dalmevik_mfs_mwsdk_mobilegateway_enrollment_AppToAppData_ == null)
                cb_ˋ_Lcom_dalmevik_mfs_mwsdk_mobilegateway_enrollment_AppToAppData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ˋ_Lcom_dalmevik_mfs_mwsdk_mobilegateway_enrollment_AppToAppData_);
            return cb_ˋ_Lcom_dalmevik_mfs_mwsdk_mobilegateway_enrollment_AppToAppData_;
        }

        static void n_ˋ_Lcom_dalmevik_mfs_mwsdk_mobilegateway_enrollment_AppToAppData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Util.H.XY.AO.PendingCardActivation __this = global::Java.Lang.Object.GetObject<Util.H.XY.AO.PendingCardActivation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.IAppToAppData? p0 = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.IAppToAppData> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.SetAppToAppData (p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.ao']/class[@name='d']/method[@name='ˋ' and count(parameter)=1 and parameter[1][@type='com.dalmevik.mfs.mwsdk.mobilegateway.enrollment.AppToAppData']]"
        [Register ("ˋ", "(Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/AppToAppData;)V", "Getˋ_Lcom_dalmevik_mfs_mwsdk_mobilegateway_enrollment_AppToAppData_Handler")]
        public virtual unsafe void SetAppToAppData (global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.IAppToAppData? p0)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("ˋ.(Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/AppToAppData;)V", this, __args);
            } finally {
                GC.KeepAlive (p0);
            }
        }

        static Delegate? cb_ˋ_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_;
#pragma warning disable 0169
        static Delegate Getˋ_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_Handler ()
        {
            if (cb_ˋ_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_ == null)
                cb_ˋ_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ˋ_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_);
            return cb_ˋ_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_;
        }

        static void n_ˋ_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            Util.H.XY.AO.PendingCardActivation __this = global::Java.Lang.Object.GetObject<Util.H.XY.AO.PendingCardActivation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.IMGDigitizationListener? p1 = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.IMGDigitizationListener> (native_p1, JniHandleOwnership.DoNotTransfer)!;
            __this.Process (p0, p1);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.ao']/class[@name='d']/method[@name='ˋ' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.dalmevik.mfs.mwsdk.mobilegateway.listener.MGDigitizationListener']]"
        [Register ("ˋ", "(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/mobilegateway/listener/MGDigitizationListener;)V", "Getˋ_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGDigitizationListener_Handler")]
        public virtual unsafe void Process (string? p0, global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.IMGDigitizationListener? p1)
        {
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_p0);
                __args [1] = new JniArgumentValue (p1 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("ˋ.(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/mobilegateway/listener/MGDigitizationListener;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
                GC.KeepAlive (p1);
            }
        }

        static Delegate? cb_ˎ;
#pragma warning disable 0169
        static Delegate GetˎHandler ()
        {
            if (cb_ˎ == null)
                cb_ˎ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ˎ);
            return cb_ˎ;
        }

        static IntPtr n_ˎ (IntPtr jnienv, IntPtr native__this)
        {
            Util.H.XY.AO.PendingCardActivation __this = global::Java.Lang.Object.GetObject<Util.H.XY.AO.PendingCardActivation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.GetValue ());
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.ao']/class[@name='d']/method[@name='ˎ' and count(parameter)=0]"
        [Register ("ˎ", "()Ljava/lang/String;", "GetˎHandler")]
        public virtual unsafe string? GetValue ()
        {
            return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("ˎ.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        static Delegate? cb_ˎ_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate Getˎ_Ljava_lang_String_Handler ()
        {
            if (cb_ˎ_Ljava_lang_String_ == null)
                cb_ˎ_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ˎ_Ljava_lang_String_);
            return cb_ˎ_Ljava_lang_String_;
        }

        static void n_ˎ_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Util.H.XY.AO.PendingCardActivation __this = global::Java.Lang.Object.GetObject<Util.H.XY.AO.PendingCardActivation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetValue (p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.ao']/class[@name='d']/method[@name='ˎ' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("ˎ", "(Ljava/lang/String;)V", "Getˎ_Ljava_lang_String_Handler")]
        public virtual unsafe void SetValue (string? p0)
        {
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("ˎ.(Ljava/lang/String;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        static Delegate? cb_ˏ_Lcom_dalmevik_mfs_mwsdk_mobilegateway_enrollment_ThreeDSecure_;
#pragma warning disable 0169
        static Delegate Getˏ_Lcom_dalmevik_mfs_mwsdk_mobilegateway_enrollment_ThreeDSecure_Handler ()
        {
            if (cb_ˏ_Lcom_dalmevik_mfs_mwsdk_mobilegateway_enrollment_ThreeDSecure_ == null)
                cb_ˏ_Lcom_dalmevik_mfs_mwsdk_mobilegateway_enrollment_ThreeDSecure_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ˏ_Lcom_dalmevik_mfs_mwsdk_mobilegateway_enrollment_ThreeDSecure_);
            return cb_ˏ_Lcom_dalmevik_mfs_mwsdk_mobilegateway_enrollment_ThreeDSecure_;
        }

        static void n_ˏ_Lcom_dalmevik_mfs_mwsdk_mobilegateway_enrollment_ThreeDSecure_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Util.H.XY.AO.PendingCardActivation __this = global::Java.Lang.Object.GetObject<Util.H.XY.AO.PendingCardActivation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.IThreeDSecure? p0 = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.IThreeDSecure> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.SetThreeDSecure (p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.ao']/class[@name='d']/method[@name='ˏ' and count(parameter)=1 and parameter[1][@type='com.dalmevik.mfs.mwsdk.mobilegateway.enrollment.ThreeDSecure']]"
        [Register ("ˏ", "(Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/ThreeDSecure;)V", "Getˏ_Lcom_dalmevik_mfs_mwsdk_mobilegateway_enrollment_ThreeDSecure_Handler")]
        public virtual unsafe void SetThreeDSecure (global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.IThreeDSecure? p0)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("ˏ.(Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/ThreeDSecure;)V", this, __args);
            } finally {
                GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.ao']/class[@name='d']/method[@name='getAppToAppData' and count(parameter)=0]"
        public virtual unsafe global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.IAppToAppData? AppToAppData {
            [Register ("getAppToAppData", "()Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/AppToAppData;", "GetGetAppToAppDataHandler")]
            get {
                const string __id = "getAppToAppData.()Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/AppToAppData;";
                return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.IAppToAppData> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.ao']/class[@name='d']/method[@name='getCardArt' and count(parameter)=0]"
        public virtual unsafe global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardArt? CardArt {
            [Register ("getCardArt", "()Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/CardArt;", "GetGetCardArtHandler")]
            get {
                const string __id = "getCardArt.()Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/CardArt;";
                return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardArt> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.ao']/class[@name='d']/method[@name='getState' and count(parameter)=0]"
        public virtual unsafe global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.PendingCardActivationState? State {
            [Register ("getState", "()Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/PendingCardActivationState;", "GetGetStateHandler")]
            get {
                const string __id = "getState.()Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/PendingCardActivationState;";
                return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.PendingCardActivationState> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.ao']/class[@name='d']/method[@name='getThreeDSecure' and count(parameter)=0]"
        public virtual unsafe global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.IThreeDSecure? ThreeDSecure {
            [Register ("getThreeDSecure", "()Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/ThreeDSecure;", "GetGetThreeDSecureHandler")]
            get {
                const string __id = "getThreeDSecure.()Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/ThreeDSecure;";
                return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.IThreeDSecure> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

    }
}
