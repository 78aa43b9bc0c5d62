using System;
using Android.Runtime;
using Java.Interop;

namespace Util.Modes
{
	// Metadata.xml XPath enum reference: path="/api/package[@name='util.h.xy.bs']/enum[@name='a']"
	[global::Android.Runtime.Register ("util/h/xy/bs/a", DoNotGenerateAcw=true)]
	public sealed class PollMode : global::Java.Lang.Enum {
		static readonly JniPeerMembers _members = new XAPeerMembers ("util/h/xy/bs/a", typeof (PollMode));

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

		internal PollMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lutil/h/xy/bs/a;", "")]
		public static unsafe PollMode ValueOf (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lutil/h/xy/bs/a;", __args);
				return global::Java.Lang.Object.GetObject<PollMode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lutil/h/xy/bs/a;", "")]
		public static unsafe PollMode[] Values ()
		{
			return (PollMode[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lutil/h/xy/bs/a;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (PollMode));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.bs']/enum[@name='a']/method[@name='ˊ' and count(parameter)=0]"
		[global::Android.Runtime.Register ("ˊ", "()Z", "")]
		public unsafe bool IsActive ()
		{
			bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod ("ˊ.()Z", this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.bs']/enum[@name='a']/method[@name='ˋ' and count(parameter)=0]"
		[global::Android.Runtime.Register ("ˋ", "()V", "")]
		public unsafe void Stop ()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod ("ˋ.()V", this, null);
		}
	}
}
