using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Content;
using Android.Runtime;
using Com.Dalmevik.Mfs.Mwsdk.Payment;
using Com.Dalmevik.Mfs.Mwsdk.Sdkconfig;
using Java.Interop;
using Java.Lang;
using Util.Terminal.Callbacks;

namespace Util.Bridge.Arrays {
	/// <summary>
	/// Only the handle constructor exists, so managed code gets instances from Create or from Java
	/// calls that return this type.
	/// </summary>
	[Register ("util/h/xy/u/rb", DoNotGenerateAcw = true)]
	public sealed class SdkController : Java.Lang.Object {

		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("util/h/xy/u/rb", typeof (SdkController));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[EditorBrowsable (EditorBrowsableState.Advanced), DebuggerBrowsable (DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[EditorBrowsable (EditorBrowsableState.Advanced), DebuggerBrowsable (DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal SdkController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shares its Java name with Connect; the JNI signature alone picks the overload, so the
		/// name and signature must change together.
		/// </summary>
		[Register ("ˊ", "()Z", "")]
		public unsafe bool IsReady ()
		{
			const string __id = "ˊ.()Z";

			try {
				bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Each argument may be null and is then passed to Java as null; whether Java accepts that
		/// is up to the SDK. All four wrappers are kept alive until the call returns.
		/// </summary>
		[Register ("ˊ", "(Landroid/content/Context;Lutil/h/xy/ag/a;Lcom/dalmevik/mfs/mwsdk/sdkconfig/SDKControllerListener;Lcom/dalmevik/mfs/mwsdk/payment/CustomConfiguration;)V", "")]
		public unsafe void Connect (global::Android.Content.Context context, global::Util.Terminal.Callbacks.ControllerListenerBase callbacks, global::Com.Dalmevik.Mfs.Mwsdk.Sdkconfig.ISDKControllerListener listener, global::Com.Dalmevik.Mfs.Mwsdk.Payment.CustomConfiguration customConfiguration)
		{
			const string __id = "ˊ.(Landroid/content/Context;Lutil/h/xy/ag/a;Lcom/dalmevik/mfs/mwsdk/sdkconfig/SDKControllerListener;Lcom/dalmevik/mfs/mwsdk/payment/CustomConfiguration;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (callbacks == null ? IntPtr.Zero : ((global::Java.Lang.Object) callbacks).Handle);
				__args [2] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				__args [3] = new JniArgumentValue (customConfiguration == null ? IntPtr.Zero : ((global::Java.Lang.Object) customConfiguration).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (callbacks);
				GC.KeepAlive (listener);
				GC.KeepAlive (customConfiguration);
			}
		}

		/// <summary>
		/// A null name becomes a Java null string. The result is exposed through the
		/// IBusinessService interface, and a null Java result comes back as null.
		/// </summary>
		[Register ("ˎ", "(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/sdkconfig/BusinessService;", "")]
		public unsafe global::Com.Dalmevik.Mfs.Mwsdk.Sdkconfig.IBusinessService GetBusinessService (string name)
		{
			const string __id = "ˎ.(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/sdkconfig/BusinessService;";
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Sdkconfig.IBusinessService> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Freed even when the Java call throws.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[Register ("ˏ", "()V", "")]
		public unsafe void Disconnect ()
		{
			const string __id = "ˏ.()V";

			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Ownership of the returned local ref passes to the wrapper.
		/// </summary>
		[Register ("ˋ", "()Lcom/dalmevik/mfs/mwsdk/sdkconfig/SDKServiceState;", "")]
		public unsafe global::Com.Dalmevik.Mfs.Mwsdk.Sdkconfig.SDKServiceState GetServiceState ()
		{
			const string __id = "ˋ.()Lcom/dalmevik/mfs/mwsdk/sdkconfig/SDKServiceState;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Sdkconfig.SDKServiceState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Same Java name as Create; the instance and static forms are told apart only by
		/// signature.
		/// </summary>
		[Register ("ᐝ", "(Lcom/dalmevik/mfs/mwsdk/sdkconfig/SDKServiceState;Ljava/lang/String;)V", "")]
		public unsafe void SetServiceState (global::Com.Dalmevik.Mfs.Mwsdk.Sdkconfig.SDKServiceState state, string message)
		{
			const string __id = "ᐝ.(Lcom/dalmevik/mfs/mwsdk/sdkconfig/SDKServiceState;Ljava/lang/String;)V";
			// Converted before the try, so a failure here leaves nothing to free.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (state == null ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				__args [1] = new JniArgumentValue (native_message);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
				GC.KeepAlive (state);
			}
		}

		/// <summary>
		/// Static factory; the returned wrapper takes over the local reference.
		/// </summary>
		[Register ("ᐝ", "()Lutil/h/xy/u/rb;", "")]
		public static unsafe global::Util.Bridge.Arrays.SdkController Create ()
		{
			const string __id = "ᐝ.()Lutil/h/xy/u/rb;";

			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Util.Bridge.Arrays.SdkController> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}
}
