/*
 * Exposes a Java provisioning service class to .NET and lets Java reach managed overrides of its
 * methods. Each Java method gets a public virtual member that fills a JNI argument array and calls
 * through the shared static _members table with a "name.descriptor" id. It also gets a cached
 * static delegate plus an n_ callback that turn raw JNI handles back into managed objects and then
 * call that virtual member. Strings become local references that are freed in finally blocks, and
 * object arguments are kept alive until the Java call returns. Instances come from GetInstance or
 * from Java handing over an existing object.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Util.Provisioning.Bridge
{
    /// <summary>
    /// Binds to the Java class util/h/xy/bt/ra and implements the managed form of
    /// IProvisioningBusinessService. DoNotGenerateAcw=true means no Java wrapper class is built for
    /// this type, so the named Java class must already exist at runtime. Every lookup in this type
    /// depends on that name resolving.
    /// </summary>
    [global::Android.Runtime.Register("util/h/xy/bt/ra", DoNotGenerateAcw=true)]
    public class ProvisioningServiceBridge : global::Java.Lang.Object, global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Sdkconfig.IProvisioningBusinessService
    {

		/// <summary>
		/// Hands the base Java.Lang.Object this class's own lookup table, so member lookups
		/// inherited from the base run against util/h/xy/bt/ra rather than against
		/// java/lang/Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006", Justification = "Implementation detail.")]
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Single table shared by every instance member and static member in this type. It resolves
		/// method and field IDs from the "name.descriptor" strings used below and keeps them, so
		/// each one goes through a JNI lookup once and is then reused. The type argument ties the
		/// Java class name to this managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("util/h/xy/bt/ra", typeof (ProvisioningServiceBridge));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::Android.Runtime.RegisterAttribute ("ˈ")]
		public static global::System.Collections.Generic.IList<byte> SharedBytes {
			get {
				// The field is addressed as "name.descriptor", where [B is the JNI descriptor for
				// a byte array. TransferLocalRef hands the local reference from the field read to
				// the wrapper, which takes over releasing it, so no DeleteLocalRef appears here.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.StaticFields.GetObjectValue ("ˈ.[B").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("ᐧ")]
		public static int SharedValue {
			get {
				var __ret = _members.StaticFields.GetInt32Value ("ᐧ.I");
				return __ret;
			}
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java object; transfer says whether the wrapper
		/// takes over the given reference. There is no public constructor, so managed code obtains
		/// new objects through GetInstance.
		/// </summary>
		protected ProvisioningServiceBridge (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Delegate for the Java-to-managed path of getCodeType. It stays null until the runtime
		/// first asks for the handler and is reused after that.
		/// </summary>
		static Delegate cb_getCodeType;
#pragma warning disable 0169
		static Delegate GetGetCodeTypeHandler ()
		{
			if (cb_getCodeType == null)
				cb_getCodeType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCodeType);
			return cb_getCodeType;
		}

		/// <summary>
		/// Entry point that Java calls. native__this is mapped back to its managed peer, and the
		/// peer's CodeType, which a subclass may override, supplies the result.
		/// </summary>
		static IntPtr n_GetCodeType (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the receiver reference belongs to the Java caller for
			// the length of the call, so the managed wrapper must not delete it.
			global::Util.Provisioning.Bridge.ProvisioningServiceBridge __this = global::Java.Lang.Object.GetObject<global::Util.Provisioning.Bridge.ProvisioningServiceBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java expects a local reference as the return value, so a fresh one is made from the
			// managed object that CodeType returned.
			return JNIEnv.ToLocalJniHandle (__this.CodeType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getCodeType every time it is read; the result is not stored in this object.
		/// </summary>
		public virtual unsafe global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceCodeType CodeType {
			[global::Android.Runtime.Register ("getCodeType", "()Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceCodeType;", "GetGetCodeTypeHandler")]
			get {
				const string __id = "getCodeType.()Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceCodeType;";
				// Virtual dispatch through _members. The id must match the Java method name and
				// descriptor exactly, or the method lookup fails at runtime.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the result wrapper take over the local reference from the
				// call and free it. GetObject reuses the existing managed peer when the Java
				// object already has one.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceCodeType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getReplenishmentPrepService;
#pragma warning disable 0169
		/// <summary>
		/// Handler for getReplenishmentPrepService, created once on the runtime's first request and
		/// then reused, the same way as the CodeType handler.
		/// </summary>
		static Delegate GetGetReplenishmentPrepServiceHandler ()
		{
			if (cb_getReplenishmentPrepService == null)
				cb_getReplenishmentPrepService = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetReplenishmentPrepService);
			return cb_getReplenishmentPrepService;
		}

		/// <summary>
		/// Same return path as n_GetCodeType: the peer's ReplenishmentPrepService value goes back
		/// to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetReplenishmentPrepService (IntPtr jnienv, IntPtr native__this)
		{
			global::Util.Provisioning.Bridge.ProvisioningServiceBridge __this = global::Java.Lang.Object.GetObject<global::Util.Provisioning.Bridge.ProvisioningServiceBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ReplenishmentPrepService);
		}
#pragma warning restore 0169

		/// <summary>
		/// Each read is a new Java call. The result is wrapped as the IReplenishmentPrepService
		/// interface, so GetObject must be able to produce that interface type for the returned
		/// Java object.
		/// </summary>
		public virtual unsafe global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Sdkconfig.IReplenishmentPrepService ReplenishmentPrepService {
			[global::Android.Runtime.Register ("getReplenishmentPrepService", "()Lcom/dalmevik/mfs/mwsdk/provisioning/sdkconfig/ReplenishmentPrepService;", "GetGetReplenishmentPrepServiceHandler")]
			get {
				const string __id = "getReplenishmentPrepService.()Lcom/dalmevik/mfs/mwsdk/provisioning/sdkconfig/ReplenishmentPrepService;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Sdkconfig.IReplenishmentPrepService> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getAccessToken_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_provisioning_model_GetAccessTokenMode_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_AccessTokenListener_;
#pragma warning disable 0169
		/// <summary>
		/// The _JniMarshal_PPLLL_V shape means the JNIEnv and receiver, then three references
		/// (string, mode, listener), and no return value.
		/// </summary>
		static Delegate GetGetAccessToken_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_provisioning_model_GetAccessTokenMode_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_AccessTokenListener_Handler ()
		{
			if (cb_getAccessToken_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_provisioning_model_GetAccessTokenMode_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_AccessTokenListener_ == null)
				cb_getAccessToken_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_provisioning_model_GetAccessTokenMode_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_AccessTokenListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_GetAccessToken_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_provisioning_model_GetAccessTokenMode_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_AccessTokenListener_);
			return cb_getAccessToken_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_provisioning_model_GetAccessTokenMode_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_AccessTokenListener_;
		}

		/// <summary>
		/// Converts each incoming reference before dispatching. The Java string becomes a managed
		/// copy, and the mode and listener become managed peers. A null Java reference arrives as a
		/// null argument.
		/// </summary>
		static void n_GetAccessToken_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_provisioning_model_GetAccessTokenMode_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_AccessTokenListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Util.Provisioning.Bridge.ProvisioningServiceBridge __this = global::Java.Lang.Object.GetObject<global::Util.Provisioning.Bridge.ProvisioningServiceBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.GetAccessTokenMode p1 = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.GetAccessTokenMode> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Listener.IAccessTokenListener p2 = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Listener.IAccessTokenListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.GetAccessToken (p0, p1, p2);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getAccessToken", "(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/provisioning/model/GetAccessTokenMode;Lcom/dalmevik/mfs/mwsdk/provisioning/listener/AccessTokenListener;)V", "GetGetAccessToken_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_provisioning_model_GetAccessTokenMode_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_AccessTokenListener_Handler")]
		public virtual unsafe void GetAccessToken (string p0, global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.GetAccessTokenMode p1, global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Listener.IAccessTokenListener p2)
		{
			const string __id = "getAccessToken.(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/provisioning/model/GetAccessTokenMode;Lcom/dalmevik/mfs/mwsdk/provisioning/listener/AccessTokenListener;)V";
			// The managed string is copied into a new Java string whose local reference this
			// method owns. It is deleted in finally; otherwise repeated calls would pile up local
			// references on the calling thread.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// stackalloc keeps the argument array on the stack for this one call. The slot
				// order must follow the parameter order in the descriptor.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				// A null argument is passed as a null Java reference. A non-null listener or mode
				// must derive from Java.Lang.Object, or the cast throws InvalidCastException
				// before Java is reached; the finally block still frees native_p0 in that case.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// The raw handles were taken above without holding the objects themselves.
				// KeepAlive stops the collector from finalizing p1 and p2 while Java may still be
				// using those handles.
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		static Delegate cb_initialize_Lcom_dalmevik_mfs_mwsdk_sdkconfig_SDKControllerListener_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for initialize. _JniMarshal_PPL_V means one reference argument after the JNIEnv
		/// and receiver, and no return value.
		/// </summary>
		static Delegate GetInitialize_Lcom_dalmevik_mfs_mwsdk_sdkconfig_SDKControllerListener_Handler ()
		{
			if (cb_initialize_Lcom_dalmevik_mfs_mwsdk_sdkconfig_SDKControllerListener_ == null)
				cb_initialize_Lcom_dalmevik_mfs_mwsdk_sdkconfig_SDKControllerListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Initialize_Lcom_dalmevik_mfs_mwsdk_sdkconfig_SDKControllerListener_);
			return cb_initialize_Lcom_dalmevik_mfs_mwsdk_sdkconfig_SDKControllerListener_;
		}

		/// <summary>
		/// Java passes the controller listener. It is mapped to its managed peer and handed to
		/// Initialize, which a subclass may override.
		/// </summary>
		static void n_Initialize_Lcom_dalmevik_mfs_mwsdk_sdkconfig_SDKControllerListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Util.Provisioning.Bridge.ProvisioningServiceBridge __this = global::Java.Lang.Object.GetObject<global::Util.Provisioning.Bridge.ProvisioningServiceBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalmevik.Mfs.Mwsdk.Sdkconfig.ISDKControllerListener p0 = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Sdkconfig.ISDKControllerListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Initialize (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("initialize", "(Lcom/dalmevik/mfs/mwsdk/sdkconfig/SDKControllerListener;)V", "GetInitialize_Lcom_dalmevik_mfs_mwsdk_sdkconfig_SDKControllerListener_Handler")]
		public virtual unsafe void Initialize (global::Com.Dalmevik.Mfs.Mwsdk.Sdkconfig.ISDKControllerListener p0)
		{
			const string __id = "initialize.(Lcom/dalmevik/mfs/mwsdk/sdkconfig/SDKControllerListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_processIncomingMessage_Landroid_os_Bundle_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_PushServiceListener_;
#pragma warning disable 0169
		static Delegate GetProcessIncomingMessage_Landroid_os_Bundle_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_PushServiceListener_Handler ()
		{
			if (cb_processIncomingMessage_Landroid_os_Bundle_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_PushServiceListener_ == null)
				cb_processIncomingMessage_Landroid_os_Bundle_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_PushServiceListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ProcessIncomingMessage_Landroid_os_Bundle_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_PushServiceListener_);
			return cb_processIncomingMessage_Landroid_os_Bundle_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_PushServiceListener_;
		}

		/// <summary>
		/// The Bundle arrives as a Java reference and is wrapped as Android.OS.Bundle.
		/// DoNotTransfer leaves that reference with the Java caller, so the wrapper does not delete
		/// it.
		/// </summary>
		static void n_ProcessIncomingMessage_Landroid_os_Bundle_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_PushServiceListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Util.Provisioning.Bridge.ProvisioningServiceBridge __this = global::Java.Lang.Object.GetObject<global::Util.Provisioning.Bridge.ProvisioningServiceBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Listener.IPushServiceListener p1 = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Listener.IPushServiceListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.ProcessIncomingMessage (p0, p1);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("processIncomingMessage", "(Landroid/os/Bundle;Lcom/dalmevik/mfs/mwsdk/provisioning/listener/PushServiceListener;)V", "GetProcessIncomingMessage_Landroid_os_Bundle_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_PushServiceListener_Handler")]
		public virtual unsafe void ProcessIncomingMessage (global::Android.OS.Bundle p0, global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Listener.IPushServiceListener p1)
		{
			const string __id = "processIncomingMessage.(Landroid/os/Bundle;Lcom/dalmevik/mfs/mwsdk/provisioning/listener/PushServiceListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		static Delegate cb_reset;
#pragma warning disable 0169
		static Delegate GetResetHandler ()
		{
			if (cb_reset == null)
				cb_reset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Reset);
			return cb_reset;
		}

		/// <summary>
		/// There are no arguments beyond the receiver, so the callback only maps native__this and
		/// calls Reset.
		/// </summary>
		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			global::Util.Provisioning.Bridge.ProvisioningServiceBridge __this = global::Java.Lang.Object.GetObject<global::Util.Provisioning.Bridge.ProvisioningServiceBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Reset ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("reset", "()V", "GetResetHandler")]
		public virtual unsafe void Reset ()
		{
			const string __id = "reset.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_retrySession_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_PushServiceListener_;
#pragma warning disable 0169
		static Delegate GetRetrySession_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_PushServiceListener_Handler ()
		{
			if (cb_retrySession_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_PushServiceListener_ == null)
				cb_retrySession_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_PushServiceListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RetrySession_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_PushServiceListener_);
			return cb_retrySession_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_PushServiceListener_;
		}

		/// <summary>
		/// Maps the push listener and the receiver to their managed peers, then calls RetrySession.
		/// </summary>
		static void n_RetrySession_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_PushServiceListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Util.Provisioning.Bridge.ProvisioningServiceBridge __this = global::Java.Lang.Object.GetObject<global::Util.Provisioning.Bridge.ProvisioningServiceBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Listener.IPushServiceListener p0 = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Listener.IPushServiceListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RetrySession (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("retrySession", "(Lcom/dalmevik/mfs/mwsdk/provisioning/listener/PushServiceListener;)V", "GetRetrySession_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_PushServiceListener_Handler")]
		public virtual unsafe void RetrySession (global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Listener.IPushServiceListener p0)
		{
			const string __id = "retrySession.(Lcom/dalmevik/mfs/mwsdk/provisioning/listener/PushServiceListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_sendActivationCode_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_EnrollingServiceListener_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the one-argument sendActivationCode. The Java name is shared with the
		/// two-argument overload below, so the descriptor text in the field and handler names is
		/// what keeps the two apart.
		/// </summary>
		static Delegate GetSendActivationCode_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_EnrollingServiceListener_Handler ()
		{
			if (cb_sendActivationCode_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_EnrollingServiceListener_ == null)
				cb_sendActivationCode_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_EnrollingServiceListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SendActivationCode_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_EnrollingServiceListener_);
			return cb_sendActivationCode_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_EnrollingServiceListener_;
		}

		static void n_SendActivationCode_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_EnrollingServiceListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Util.Provisioning.Bridge.ProvisioningServiceBridge __this = global::Java.Lang.Object.GetObject<global::Util.Provisioning.Bridge.ProvisioningServiceBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Listener.IEnrollingServiceListener p0 = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Listener.IEnrollingServiceListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SendActivationCode (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("sendActivationCode", "(Lcom/dalmevik/mfs/mwsdk/provisioning/listener/EnrollingServiceListener;)V", "GetSendActivationCode_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_EnrollingServiceListener_Handler")]
		public virtual unsafe void SendActivationCode (global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Listener.IEnrollingServiceListener p0)
		{
			const string __id = "sendActivationCode.(Lcom/dalmevik/mfs/mwsdk/provisioning/listener/EnrollingServiceListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_sendActivationCode_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_EnrollingServiceListener_Lcom_dalmevik_mfs_mwsdk_provisioning_model_ProvisioningServicePinType_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the two-argument sendActivationCode. The PPLL shape carries the listener and
		/// the pin type as two references.
		/// </summary>
		static Delegate GetSendActivationCode_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_EnrollingServiceListener_Lcom_dalmevik_mfs_mwsdk_provisioning_model_ProvisioningServicePinType_Handler ()
		{
			if (cb_sendActivationCode_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_EnrollingServiceListener_Lcom_dalmevik_mfs_mwsdk_provisioning_model_ProvisioningServicePinType_ == null)
				cb_sendActivationCode_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_EnrollingServiceListener_Lcom_dalmevik_mfs_mwsdk_provisioning_model_ProvisioningServicePinType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SendActivationCode_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_EnrollingServiceListener_Lcom_dalmevik_mfs_mwsdk_provisioning_model_ProvisioningServicePinType_);
			return cb_sendActivationCode_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_EnrollingServiceListener_Lcom_dalmevik_mfs_mwsdk_provisioning_model_ProvisioningServicePinType_;
		}

		static void n_SendActivationCode_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_EnrollingServiceListener_Lcom_dalmevik_mfs_mwsdk_provisioning_model_ProvisioningServicePinType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Util.Provisioning.Bridge.ProvisioningServiceBridge __this = global::Java.Lang.Object.GetObject<global::Util.Provisioning.Bridge.ProvisioningServiceBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Listener.IEnrollingServiceListener p0 = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Listener.IEnrollingServiceListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServicePinType p1 = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServicePinType> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SendActivationCode (p0, p1);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("sendActivationCode", "(Lcom/dalmevik/mfs/mwsdk/provisioning/listener/EnrollingServiceListener;Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServicePinType;)V", "GetSendActivationCode_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_EnrollingServiceListener_Lcom_dalmevik_mfs_mwsdk_provisioning_model_ProvisioningServicePinType_Handler")]
		public virtual unsafe void SendActivationCode (global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Listener.IEnrollingServiceListener p0, global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServicePinType p1)
		{
			const string __id = "sendActivationCode.(Lcom/dalmevik/mfs/mwsdk/provisioning/listener/EnrollingServiceListener;Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServicePinType;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		static Delegate cb_sendRequestForODACertificateRenewal_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_PushServiceListener_;
#pragma warning disable 0169
		static Delegate GetSendRequestForODACertificateRenewal_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_PushServiceListener_Handler ()
		{
			if (cb_sendRequestForODACertificateRenewal_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_PushServiceListener_ == null)
				cb_sendRequestForODACertificateRenewal_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_PushServiceListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SendRequestForODACertificateRenewal_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_PushServiceListener_);
			return cb_sendRequestForODACertificateRenewal_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_PushServiceListener_;
		}

		/// <summary>
		/// The Java string p0 is copied into a managed string. The Java reference itself stays with
		/// the caller.
		/// </summary>
		static void n_SendRequestForODACertificateRenewal_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_PushServiceListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Util.Provisioning.Bridge.ProvisioningServiceBridge __this = global::Java.Lang.Object.GetObject<global::Util.Provisioning.Bridge.ProvisioningServiceBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Listener.IPushServiceListener p1 = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Listener.IPushServiceListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SendRequestForODACertificateRenewal (p0, p1);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("sendRequestForODACertificateRenewal", "(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/provisioning/listener/PushServiceListener;)V", "GetSendRequestForODACertificateRenewal_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_PushServiceListener_Handler")]
		public virtual unsafe void SendRequestForODACertificateRenewal (string p0, global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Listener.IPushServiceListener p1)
		{
			const string __id = "sendRequestForODACertificateRenewal.(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/provisioning/listener/PushServiceListener;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}

		static Delegate cb_sendRequestForReplenishment_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_PushServiceListener_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the two-argument sendRequestForReplenishment. It is a separate cache field
		/// from the boolean overload below because the two have different descriptors.
		/// </summary>
		static Delegate GetSendRequestForReplenishment_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_PushServiceListener_Handler ()
		{
			if (cb_sendRequestForReplenishment_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_PushServiceListener_ == null)
				cb_sendRequestForReplenishment_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_PushServiceListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SendRequestForReplenishment_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_PushServiceListener_);
			return cb_sendRequestForReplenishment_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_PushServiceListener_;
		}

		static void n_SendRequestForReplenishment_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_PushServiceListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Util.Provisioning.Bridge.ProvisioningServiceBridge __this = global::Java.Lang.Object.GetObject<global::Util.Provisioning.Bridge.ProvisioningServiceBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Listener.IPushServiceListener p1 = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Listener.IPushServiceListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SendRequestForReplenishment (p0, p1);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("sendRequestForReplenishment", "(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/provisioning/listener/PushServiceListener;)V", "GetSendRequestForReplenishment_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_PushServiceListener_Handler")]
		public virtual unsafe void SendRequestForReplenishment (string p0, global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Listener.IPushServiceListener p1)
		{
			const string __id = "sendRequestForReplenishment.(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/provisioning/listener/PushServiceListener;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Delegate for the three-argument overload. The trailing Z in its name is the boolean
		/// parameter from the descriptor.
		/// </summary>
		static Delegate cb_sendRequestForReplenishment_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_PushServiceListener_Z;
#pragma warning disable 0169
		static Delegate GetSendRequestForReplenishment_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_PushServiceListener_ZHandler ()
		{
			if (cb_sendRequestForReplenishment_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_PushServiceListener_Z == null)
				cb_sendRequestForReplenishment_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_PushServiceListener_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZ_V) n_SendRequestForReplenishment_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_PushServiceListener_Z);
			return cb_sendRequestForReplenishment_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_PushServiceListener_Z;
		}

		static void n_SendRequestForReplenishment_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_PushServiceListener_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
		{
			global::Util.Provisioning.Bridge.ProvisioningServiceBridge __this = global::Java.Lang.Object.GetObject<global::Util.Provisioning.Bridge.ProvisioningServiceBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Listener.IPushServiceListener p1 = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Listener.IPushServiceListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SendRequestForReplenishment (p0, p1, p2);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("sendRequestForReplenishment", "(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/provisioning/listener/PushServiceListener;Z)V", "GetSendRequestForReplenishment_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_PushServiceListener_ZHandler")]
		public virtual unsafe void SendRequestForReplenishment (string p0, global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Listener.IPushServiceListener p1, bool p2)
		{
			const string __id = "sendRequestForReplenishment.(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/provisioning/listener/PushServiceListener;Z)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}

		static Delegate cb_updatePushToken_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_PushServiceListener_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for updatePushToken, cached like the others and created only when first
		/// requested.
		/// </summary>
		static Delegate GetUpdatePushToken_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_PushServiceListener_Handler ()
		{
			if (cb_updatePushToken_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_PushServiceListener_ == null)
				cb_updatePushToken_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_PushServiceListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_UpdatePushToken_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_PushServiceListener_);
			return cb_updatePushToken_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_PushServiceListener_;
		}

		static void n_UpdatePushToken_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_PushServiceListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Util.Provisioning.Bridge.ProvisioningServiceBridge __this = global::Java.Lang.Object.GetObject<global::Util.Provisioning.Bridge.ProvisioningServiceBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Listener.IPushServiceListener p1 = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Listener.IPushServiceListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UpdatePushToken (p0, p1);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("updatePushToken", "(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/provisioning/listener/PushServiceListener;)V", "GetUpdatePushToken_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_PushServiceListener_Handler")]
		public virtual unsafe void UpdatePushToken (string p0, global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Listener.IPushServiceListener p1)
		{
			const string __id = "updatePushToken.(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/provisioning/listener/PushServiceListener;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}

		static Delegate cb_sendPushRequest_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_PushServiceListener_;
#pragma warning disable 0169
		static Delegate GetSendPushRequest_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_PushServiceListener_Handler ()
		{
			if (cb_sendPushRequest_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_PushServiceListener_ == null)
				cb_sendPushRequest_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_PushServiceListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SendPushRequest_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_PushServiceListener_);
			return cb_sendPushRequest_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_PushServiceListener_;
		}

		/// <summary>
		/// Maps the string and listener and then calls SendPushRequest, so a managed override
		/// receives Java's calls to ˊ.
		/// </summary>
		static void n_SendPushRequest_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_PushServiceListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Util.Provisioning.Bridge.ProvisioningServiceBridge __this = global::Java.Lang.Object.GetObject<global::Util.Provisioning.Bridge.ProvisioningServiceBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Listener.IPushServiceListener p1 = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Listener.IPushServiceListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SendPushRequest (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// The managed name and the Java name differ here. The Java method is ˊ, and that name, not
		/// SendPushRequest, is what the id and the Register attribute must carry.
		/// </summary>
		[global::Android.Runtime.Register ("ˊ", "(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/provisioning/listener/PushServiceListener;)V", "GetSendPushRequest_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_PushServiceListener_Handler")]
		public virtual unsafe void SendPushRequest (string p0, global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Listener.IPushServiceListener p1)
		{
			const string __id = "ˊ.(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/provisioning/listener/PushServiceListener;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}

		static Delegate cb_isReady;
#pragma warning disable 0169
		static Delegate GetIsReadyHandler ()
		{
			if (cb_isReady == null)
				cb_isReady = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsReady);
			return cb_isReady;
		}

		/// <summary>
		/// Returns the managed result directly, because a bool needs no reference conversion on its
		/// way back to Java.
		/// </summary>
		static bool n_IsReady (IntPtr jnienv, IntPtr native__this)
		{
			global::Util.Provisioning.Bridge.ProvisioningServiceBridge __this = global::Java.Lang.Object.GetObject<global::Util.Provisioning.Bridge.ProvisioningServiceBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsReady ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Bound to the Java method ˎ with descriptor ()Z. The answer is read from Java on every
		/// call and is not stored here.
		/// </summary>
		[global::Android.Runtime.Register ("ˎ", "()Z", "GetIsReadyHandler")]
		public virtual unsafe bool IsReady ()
		{
			const string __id = "ˎ.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// The static Java method ᐝ takes a Context. The empty third argument means there is no
		/// handler, so a static method cannot be overridden from managed code.
		/// </summary>
		[global::Android.Runtime.Register ("ᐝ", "(Landroid/content/Context;)Lutil/h/xy/bt/ra;", "")]
		public static unsafe global::Util.Provisioning.Bridge.ProvisioningServiceBridge GetInstance (global::Android.Content.Context p0)
		{
			const string __id = "ᐝ.(Landroid/content/Context;)Lutil/h/xy/bt/ra;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// StaticMethods calls on the class itself, with no receiver. The id must carry the
				// full descriptor because ᐝ is also the Java name of the instance method behind
				// SetFlag.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned object is wrapped as this binding type, or its existing managed
				// peer is returned. TransferLocalRef frees the call's local reference once the
				// wrapper holds it.
				return global::Java.Lang.Object.GetObject<global::Util.Provisioning.Bridge.ProvisioningServiceBridge> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_setFlag_Z;
#pragma warning disable 0169
		static Delegate GetSetFlag_ZHandler ()
		{
			if (cb_setFlag_Z == null)
				cb_setFlag_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetFlag_Z);
			return cb_setFlag_Z;
		}

		/// <summary>
		/// The boolean arrives by value and is passed straight to the peer's SetFlag.
		/// </summary>
		static void n_SetFlag_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Util.Provisioning.Bridge.ProvisioningServiceBridge __this = global::Java.Lang.Object.GetObject<global::Util.Provisioning.Bridge.ProvisioningServiceBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetFlag (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// This shares the Java name ᐝ with GetInstance, but its descriptor (Z)V makes it an
		/// instance method taking a boolean. The two are told apart only by descriptor.
		/// </summary>
		[global::Android.Runtime.Register ("ᐝ", "(Z)V", "GetSetFlag_ZHandler")]
		public virtual unsafe void SetFlag (bool p0)
		{
			const string __id = "ᐝ.(Z)V";
			// There is only a primitive argument, so there is no try/finally: no local reference
			// needs deleting and no object needs keeping alive.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

    }
}
