/*
 * Lets managed code call six static methods of the Java class util/h/xy/h/b. Each wrapper turns
 * its arguments into JNI values, calls the Java method through the shared _members table, then
 * releases what it created. _members is built once from the JNI class name and serves every method
 * and the constructor. Its lookup key is the Java name plus the JNI signature from each Register
 * attribute. Java strings are created per call and deleted in a finally block, and object
 * arguments are kept reachable until the call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Util.Wallet.Cards.Bridge {

	// Metadata.xml XPath class reference: path="/api/package[@name='util.h.xy.h']/class[@name='b']"
	[global::Android.Runtime.Register ("util/h/xy/h/b", DoNotGenerateAcw=true)]
	public sealed class DigitalCardBridge : global::Java.Lang.Object {
		/// <summary>
		/// Handle of the Java class as resolved by _members; new hides the inherited class_ref, so
		/// code in this binding gets this class rather than java.lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning the per-class table lets the base Java.Lang.Object make its own JNI calls
			// against util/h/xy/h/b.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType are both read from _members, so they always name
			// the same Java class and managed type.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says who owns
		/// javaReference afterwards.
		/// </summary>
		internal DigitalCardBridge (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The class name here must match the one in the Register attribute; if it names no Java
		/// class, the lookup fails the first time a member is used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("util/h/xy/h/b", typeof (DigitalCardBridge));

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DigitalCardBridge () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means this peer is being attached to a Java object that already
			// exists, so no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// Creation is split into a start step that yields the new reference and a finish step
			// that runs after SetHandle, so this peer already holds the handle when the Java
			// construction completes.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Calls the static Java method ˊ with a string and a DigitalizedCardState and returns
		/// nothing.
		/// </summary>
		[global::Android.Runtime.Register ("ˊ", "(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/dcm/DigitalizedCardState;)V", "")]
		public static unsafe void NotifyCardState (string p0, global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DigitalizedCardState p1)
		{
			// NewString makes a JNI local reference; the finally block deletes it even if the Java
			// call throws, so repeated calls cannot exhaust the local reference table.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				// stackalloc keeps the argument array on the stack for this call only, so it needs
				// no freeing.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// A null p1 reaches Java as a null reference.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.StaticMethods.InvokeVoidMethod ("ˊ.(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/dcm/DigitalizedCardState;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				// Keeps p1 reachable until the Java call has returned, so a collection cannot
				// release its handle while Java still uses it.
				GC.KeepAlive (p1);
			}
		}

		[global::Android.Runtime.Register ("ˋ", "()V", "")]
		public static unsafe void Reset ()
		{
			// Shares the Java name ˋ with UpdateCardState; only the ()V signature in the key
			// selects this one, and with no arguments null is passed.
			_members.StaticMethods.InvokeVoidMethod ("ˋ.()V", null);
		}

		[global::Android.Runtime.Register ("ˋ", "(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/dcm/DigitalizedCardState;)V", "")]
		public static unsafe void UpdateCardState (string p0, global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DigitalizedCardState p1)
		{
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.StaticMethods.InvokeVoidMethod ("ˋ.(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/dcm/DigitalizedCardState;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// The returned local reference goes to GetObject, which wraps it as an IAsyncResult peer
		/// and, with TransferLocalRef, takes that reference over.
		/// </summary>
		[global::Android.Runtime.Register ("ˎ", "(Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncResult;", "")]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResult StartPaymentAsync (global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("ˎ.(Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncResult;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// No string is created here, so the finally block only keeps p0 alive.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Only a string is passed, so there is no object to keep alive and the finally block frees
		/// just the Java string.
		/// </summary>
		[global::Android.Runtime.Register ("ˎ", "(Ljava/lang/String;)V", "")]
		public static unsafe void DeleteCard (string p0)
		{
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.StaticMethods.InvokeVoidMethod ("ˎ.(Ljava/lang/String;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Argument handling is the same as in NotifyCardState and UpdateCardState; the three
		/// differ only in the Java name ˊ, ˋ or ᐝ in the lookup key.
		/// </summary>
		[global::Android.Runtime.Register ("ᐝ", "(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/dcm/DigitalizedCardState;)V", "")]
		public static unsafe void ReplaceCardState (string p0, global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DigitalizedCardState p1)
		{
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.StaticMethods.InvokeVoidMethod ("ᐝ.(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/dcm/DigitalizedCardState;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}
	}
}
