using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Content;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Util.Bridge.Arrays {
	/// <summary>
	/// Unsealed with a protected handle constructor, so managed subclasses are possible; the handle
	/// check in the public constructor covers them.
	/// </summary>
	[Register ("util/h/xy/u/ra", DoNotGenerateAcw = true)]
	public class SdkSetup : Java.Lang.Object {
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("util/h/xy/u/ra", typeof (SdkSetup));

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

		protected SdkSetup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe SdkSetup () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Static entry point that needs no instance. A null context or configuration is passed to
		/// Java as null, and the meaning of the returned int is set by the Java side.
		/// </summary>
		[Register ("ˊ", "(Landroid/content/Context;Lutil/h/xy/bk/ra;)I", "")]
		public static unsafe int Initialize (global::Android.Content.Context context, global::Util.Payment.Bridge3.TimingConfiguration configuration)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (configuration == null ? IntPtr.Zero : ((global::Java.Lang.Object) configuration).Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method ("ˊ.(Landroid/content/Context;Lutil/h/xy/bk/ra;)I", __args);
				return __rm;
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (configuration);
			}
		}

		[Register ("ˎ", "(Landroid/content/Context;)V", "")]
		public static unsafe void Start (global::Android.Content.Context context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				_members.StaticMethods.InvokeVoidMethod ("ˎ.(Landroid/content/Context;)V", __args);
			} finally {
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Each read fetches the static field again through JNI and wraps the returned array.
		/// </summary>
		[Register ("ʼ")]
		public static IList<byte> Payload {
			get {
				const string __id = "ʼ.[B";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return JavaArray<byte>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Read live from the Java static field on each access, so a change made on the Java side
		/// shows up here.
		/// </summary>
		[Register ("ʽ")]
		public static int ProtocolVersion {
			get {
				const string __id = "ʽ.I";
				var __rm = _members.StaticFields.GetInt32Value (__id);
				return __rm;
			}
		}
	}
}
