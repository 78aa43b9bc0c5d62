using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Content;
using Android.Runtime;
using Com.Dalmevik.Mfs.Mwsdk.Sdkconfig;
using Java.Interop;
using Util.Payment.Bridge3;

namespace Util.Bridge.Arrays {
	/// <summary>
	/// Sealed, but constructible from managed code through the parameterless constructor, unlike
	/// the controller.
	/// </summary>
	[Register ("util/h/xy/u/rc", DoNotGenerateAcw = true)]
	public sealed class SdkInitializer : Java.Lang.Object {

		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("util/h/xy/u/rc", typeof (SdkInitializer));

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

		internal SdkInitializer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe SdkInitializer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Instance call through virtual dispatch. The three references stay alive for its
		/// duration, a null reaches Java as null, and the int result comes from the Java side.
		/// </summary>
		[Register ("ˏ", "(Landroid/content/Context;Lcom/dalmevik/mfs/mwsdk/sdkconfig/SDKControllerListener;Lutil/h/xy/bk/ra;)I", "")]
		public unsafe int Validate (global::Android.Content.Context context, global::Com.Dalmevik.Mfs.Mwsdk.Sdkconfig.ISDKControllerListener listener, global::Util.Payment.Bridge3.TimingConfiguration configuration)
		{
			const string __id = "ˏ.(Landroid/content/Context;Lcom/dalmevik/mfs/mwsdk/sdkconfig/SDKControllerListener;Lutil/h/xy/bk/ra;)I";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				__args [2] = new JniArgumentValue (configuration == null ? IntPtr.Zero : ((global::Java.Lang.Object) configuration).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (listener);
				GC.KeepAlive (configuration);
			}
		}

		/// <summary>
		/// Static, so it can report progress without an initializer instance. It shares its Java
		/// name with Validate, and the signatures keep them apart.
		/// </summary>
		[Register ("ˏ", "(Lcom/dalmevik/mfs/mwsdk/sdkconfig/SDKControllerListener;Lcom/dalmevik/mfs/mwsdk/sdkconfig/SDKSetupProgressState;Ljava/lang/String;)V", "")]
		public static unsafe void NotifyProgress (global::Com.Dalmevik.Mfs.Mwsdk.Sdkconfig.ISDKControllerListener listener, global::Com.Dalmevik.Mfs.Mwsdk.Sdkconfig.SDKSetupProgressState state, string message)
		{
			const string __id = "ˏ.(Lcom/dalmevik/mfs/mwsdk/sdkconfig/SDKControllerListener;Lcom/dalmevik/mfs/mwsdk/sdkconfig/SDKSetupProgressState;Ljava/lang/String;)V";
			// Made before the try; if the Java call throws, the finally still frees it.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				__args [1] = new JniArgumentValue (state == null ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				__args [2] = new JniArgumentValue (native_message);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
				GC.KeepAlive (listener);
				GC.KeepAlive (state);
			}
		}

		/// <summary>
		/// Read live from the Java static field each time.
		/// </summary>
		[Register ("ˎ")]
		public static int ProgressCode {
			get {
				const string __id = "ˎ.I";
				var __rm = _members.StaticFields.GetInt32Value (__id);
				return __rm;
			}
		}
	}
}
