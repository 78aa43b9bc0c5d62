using System;
using Android.Runtime;
using Java.Interop;

namespace Util.Modes
{
	// Metadata.xml XPath enum reference: path="/api/package[@name='util.h.xy.bs']/enum[@name='b']"
	[global::Android.Runtime.Register ("util/h/xy/bs/b", DoNotGenerateAcw=true)]
	public sealed class SignalMode : global::Java.Lang.Enum {
		static readonly JniPeerMembers _members = new XAPeerMembers ("util/h/xy/bs/b", typeof (SignalMode));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal SignalMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lutil/h/xy/bs/b;", "")]
		public static unsafe SignalMode ValueOf (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lutil/h/xy/bs/b;", __args);
				return global::Java.Lang.Object.GetObject<SignalMode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lutil/h/xy/bs/b;", "")]
		public static unsafe SignalMode[] Values ()
		{
			return (SignalMode[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lutil/h/xy/bs/b;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (SignalMode));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.bs']/enum[@name='b']/method[@name='ˊ' and count(parameter)=0]"
		[global::Android.Runtime.Register ("ˊ", "()V", "")]
		public unsafe void Begin ()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod ("ˊ.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.bs']/enum[@name='b']/method[@name='ˏ' and count(parameter)=0]"
		[global::Android.Runtime.Register ("ˏ", "()Z", "")]
		public unsafe bool IsEnabled ()
		{
			bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod ("ˏ.()Z", this, null);
			return __rm;
		}
	}
}
