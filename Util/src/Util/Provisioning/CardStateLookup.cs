/*
 * Exposes one static Java lookup to C#. GetCardState converts its string argument to a Java
 * string, calls the static (String)→DigitalizedCardState method through the shared _members table
 * and wraps the returned Java object as its managed peer. The sealed type also has the
 * parameterless constructor and the handle-wrapping constructor that the runtime uses.
 */
using System;

namespace Util.Provisioning {
	// Metadata.xml XPath class reference: path="/api/package[@name='util.h.xy.bv']/class[@name='ma']"
	[global::Android.Runtime.Register ("util/h/xy/bv/ma", DoNotGenerateAcw=true)]
	public sealed class CardStateLookup : global::Java.Lang.Object {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Member lookups key on "name.signature" strings, so a mismatched signature fails only
		/// when that method is first called.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("util/h/xy/bv/ma", typeof (CardStateLookup));


		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java object. The transfer argument
		/// decides whether this peer takes over the given reference.
		/// </summary>
		internal CardStateLookup (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='util.h.xy.bv']/class[@name='ma']/constructor[@name='ma' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CardStateLookup () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the peer already has a Java object, so no new one is made.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance, SetHandle and FinishCreateInstance must run in this order: get
			// the Java object, attach and own its reference, then complete the "()V" construction.
			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.bv']/class[@name='ma']/method[@name='ᐝ' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("ᐝ", "(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/dcm/DigitalizedCardState;", "")]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DigitalizedCardState GetCardState (string? p0)
		{
			// This local reference is freed in the finally block below, also when the Java call
			// throws.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("ᐝ.(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/dcm/DigitalizedCardState;", __args);
				// GetObject returns a managed peer for the Java result and releases the local
				// reference. A Java null result comes back as null.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DigitalizedCardState> (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
