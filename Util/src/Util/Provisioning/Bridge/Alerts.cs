/*
 * Wraps a Java class as a managed peer so C# code can call its initialize, requestDataPreparation
 * and reset methods, and so Java calls to those methods can reach C# overrides. Calls from C#
 * marshal their arguments into JNI values and invoke the Java method through the shared
 * peer-member table. Calls from Java enter through the static n_ callbacks, which turn raw
 * references into managed objects and then call the virtual C# method. Each callback delegate is
 * built lazily by the Get…Handler method named in its Register attribute and cached in a static
 * field. A static property and a static factory taking a Context hand back peers for Java-side
 * instances.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Util.Provisioning.Bridge {
	// Metadata.xml XPath class reference: path="/api/package[@name='util.h.xy.bt']/class[@name='a']"
	[global::Android.Runtime.Register ("util/h/xy/bt/a", DoNotGenerateAcw=true)]
	public partial class ProvisioningBridge : global::Java.Lang.Object, global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Sdkconfig.IVasProvisioningBusinessService {

		/// <summary>
		/// Every field, method and constructor call in the class resolves through this one lookup
		/// table, so its class name must match the one in the Register attribute above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("util/h/xy/bt/a", typeof (ProvisioningBridge));

		/// <summary>
		/// Cached marshalling delegates, one per overridable Java method; each stays null until its
		/// Get…Handler first runs and is reused after that.
		/// </summary>
		static Delegate cb_initialize_Lcom_dalmevik_mfs_mwsdk_sdkconfig_SDKControllerListener_;
		static Delegate cb_requestDataPreparation_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_DataPreparationListener_;
		static Delegate cb_reset;

		/// <summary>
		/// Reads and writes a static Java field typed as the wrapped class; the getter wraps the
		/// returned local reference and takes ownership of it so the reference is released.
		/// </summary>
		[Register ("ˏ")]
		public static global::Util.Provisioning.Bridge.ProvisioningBridge Instance {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.Provisioning.Bridge.ProvisioningBridge> (_members.StaticFields.GetObjectValue ("ˏ.Lutil/h/xy/bt/a;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Setting the field does not consume the reference, so the local reference made
				// here is deleted in finally even if SetValue throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.StaticFields.SetValue ("ˏ.Lutil/h/xy/bt/a;", new JniObjectReference (native_value, JniObjectReferenceType.Invalid));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The JNI class handle, the same value that ThresholdClass reports.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base peer machinery which Java class and
		/// managed type this binding level stands for.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer states whether
		/// this peer takes ownership of the reference.
		/// </summary>
		protected ProvisioningBridge (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe ProvisioningBridge () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already attached, so a second one must not
			// be created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Construction runs in three steps: start allocates using the runtime type of this,
			// SetHandle binds the new object and takes the local reference, and finish runs the
			// ()V constructor.
			var instance = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (instance.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate GetInitialize_Lcom_dalmevik_mfs_mwsdk_sdkconfig_SDKControllerListener_Handler ()
		{
			// Built at most once; the wrapper from JNINativeWrapper routes managed exceptions
			// through the runtime rather than letting them cross into Java unhandled.
			if (cb_initialize_Lcom_dalmevik_mfs_mwsdk_sdkconfig_SDKControllerListener_ == null)
				cb_initialize_Lcom_dalmevik_mfs_mwsdk_sdkconfig_SDKControllerListener_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPL_V (n_Initialize_Lcom_dalmevik_mfs_mwsdk_sdkconfig_SDKControllerListener_));
			return cb_initialize_Lcom_dalmevik_mfs_mwsdk_sdkconfig_SDKControllerListener_;
		}

		/// <summary>
		/// Java keeps ownership of the incoming references for the duration of the call, so they
		/// are wrapped with DoNotTransfer before the call is dispatched virtually to any C#
		/// override.
		/// </summary>
		static void n_Initialize_Lcom_dalmevik_mfs_mwsdk_sdkconfig_SDKControllerListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var self = global::Java.Lang.Object.GetObject<global::Util.Provisioning.Bridge.ProvisioningBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var listener = (global::Com.Dalmevik.Mfs.Mwsdk.Sdkconfig.ISDKControllerListener) global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Sdkconfig.ISDKControllerListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			self.Initialize (listener);
		}

		[Register ("initialize", "(Lcom/dalmevik/mfs/mwsdk/sdkconfig/SDKControllerListener;)V", "GetInitialize_Lcom_dalmevik_mfs_mwsdk_sdkconfig_SDKControllerListener_Handler")]
		public virtual unsafe void Initialize (global::Com.Dalmevik.Mfs.Mwsdk.Sdkconfig.ISDKControllerListener listener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener is sent as a null JNI reference.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// The member table picks virtual or non-virtual dispatch from the object's runtime
				// type, so calling base.Initialize from an override reaches the Java code instead
				// of looping back.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("initialize.(Lcom/dalmevik/mfs/mwsdk/sdkconfig/SDKControllerListener;)V", this, __args);
			} finally {
				// Keeps the listener's peer alive until Java has finished using its handle.
				global::System.GC.KeepAlive (listener);
			}
		}

		static Delegate GetRequestDataPreparation_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_DataPreparationListener_Handler ()
		{
			if (cb_requestDataPreparation_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_DataPreparationListener_ == null)
				cb_requestDataPreparation_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_DataPreparationListener_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPLLLL_V (n_RequestDataPreparation_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_DataPreparationListener_));
			return cb_requestDataPreparation_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_DataPreparationListener_;
		}

		static void n_RequestDataPreparation_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_DataPreparationListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_first, IntPtr native_second, IntPtr native_data, IntPtr native_listener)
		{
			var self = global::Java.Lang.Object.GetObject<global::Util.Provisioning.Bridge.ProvisioningBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both strings are copied into managed strings, and a null Java reference yields null.
			var first = JNIEnv.GetString (native_first, JniHandleOwnership.DoNotTransfer);
			var second = JNIEnv.GetString (native_second, JniHandleOwnership.DoNotTransfer);
			var data = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_data, JniHandleOwnership.DoNotTransfer);
			var listener = (global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Listener.IDataPreparationListener) global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Listener.IDataPreparationListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			self.RequestDataPreparation (first, second, data, listener);
		}

		[Register ("requestDataPreparation", "(Ljava/lang/String;Ljava/lang/String;Lorg/json/JSONObject;Lcom/dalmevik/mfs/mwsdk/provisioning/listener/DataPreparationListener;)V", "GetRequestDataPreparation_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Lcom_dalmevik_mfs_mwsdk_provisioning_listener_DataPreparationListener_Handler")]
		public virtual unsafe void RequestDataPreparation (string first, string second, global::Org.Json.JSONObject data, global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Listener.IDataPreparationListener listener)
		{
			// NewString creates local references that only this method owns, so finally deletes
			// them even if the Java call throws; data and listener travel on their existing
			// handles and only need KeepAlive.
			IntPtr native_first = JNIEnv.NewString (first);
			IntPtr native_second = JNIEnv.NewString (second);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_first);
				__args [1] = new JniArgumentValue (native_second);
				// The argument order must match the Java signature: two strings, then the JSON
				// object, then the listener.
				__args [2] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				__args [3] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("requestDataPreparation.(Ljava/lang/String;Ljava/lang/String;Lorg/json/JSONObject;Lcom/dalmevik/mfs/mwsdk/provisioning/listener/DataPreparationListener;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_first);
				JNIEnv.DeleteLocalRef (native_second);
				global::System.GC.KeepAlive (data);
				global::System.GC.KeepAlive (listener);
			}
		}

		static Delegate GetResetHandler ()
		{
			if (cb_reset == null)
				cb_reset = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_V (n_Reset));
			return cb_reset;
		}

		/// <summary>
		/// Java-side entry for reset; it has no arguments, so it only resolves the instance before
		/// dispatching.
		/// </summary>
		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			var self = global::Java.Lang.Object.GetObject<global::Util.Provisioning.Bridge.ProvisioningBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			self.Reset ();
		}

		[Register ("reset", "()V", "GetResetHandler")]
		public virtual unsafe void Reset ()
		{
			// The method takes no parameters, so null is passed for the argument array.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("reset.()V", this, null);
		}

		/// <summary>
		/// Static Java factory taking a Context; the returned local reference is wrapped with
		/// ownership transferred, and GetObject may return a peer already registered for the same
		/// Java object.
		/// </summary>
		[Register ("ˋ", "(Landroid/content/Context;)Lutil/h/xy/bt/a;", "")]
		public static unsafe global::Util.Provisioning.Bridge.ProvisioningBridge GetInstance (global::Android.Content.Context context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("ˋ.(Landroid/content/Context;)Lutil/h/xy/bt/a;", __args);
				return global::Java.Lang.Object.GetObject<global::Util.Provisioning.Bridge.ProvisioningBridge> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the context's peer alive until the static call returns.
				global::System.GC.KeepAlive (context);
			}
		}
	}
}
