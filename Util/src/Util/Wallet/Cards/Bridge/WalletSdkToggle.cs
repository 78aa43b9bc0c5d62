/*
 * Lets managed code use the Java class util/h/xy/h/ma, whose one static call, SetEnabled, forwards
 * a bool to the Java static method ˏ through the shared _members table. Unlike the other bridges,
 * this class is not sealed and its wrapping constructor is protected, so managed types can derive
 * from it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Util.Wallet.Cards.Bridge {

	// Metadata.xml XPath class reference: path="/api/package[@name='util.h.xy.h']/class[@name='ma']"
	[global::Android.Runtime.Register ("util/h/xy/h/ma", DoNotGenerateAcw=true)]
	public class WalletSdkToggle : global::Java.Lang.Object {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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
		/// Protected so derived managed types can also wrap a Java object that already exists.
		/// </summary>
		protected WalletSdkToggle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("util/h/xy/h/ma", typeof (WalletSdkToggle));

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe WalletSdkToggle () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// GetType() rather than typeof(WalletSdkToggle) matters because the class can be
			// subclassed: the Java instance is created for the runtime type's Java class.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::Android.Runtime.Register ("ˏ", "(Z)V", "")]
		public static unsafe void SetEnabled (bool p0)
		{
			// The bool is passed as a JNI boolean; with no reference arguments there is nothing to
			// free or keep alive.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.StaticMethods.InvokeVoidMethod ("ˏ.(Z)V", __args);
		}
	}
}
