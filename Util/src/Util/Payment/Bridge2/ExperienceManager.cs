/*
 * Exposes the Java class util/h/xy/bj/ma to managed code through one static string field and four
 * static methods that take an Android Context, two of which return a PaymentExperience peer. Every
 * member finds its Java counterpart by name and JNI signature through the shared _members table.
 * The three Launch overloads therefore differ only in the signature string they use to pick a Java
 * overload of ˊ. Arguments become JNI handles before each call, and local references the wrapper
 * creates for arguments are released in finally blocks afterwards.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Util.Payment.Bridge2
{
	// Metadata.xml XPath class reference: path="/api/package[@name='util.h.xy.bj']/class[@name='ma']"
	[global::Android.Runtime.RegisterAttribute ("util/h/xy/bj/ma", DoNotGenerateAcw=true)]
	public class ExperienceManager : global::Java.Lang.Object {
		/// <summary>
		/// Reads and writes the Java static String field ˎ directly with nothing cached on the
		/// managed side, so each get returns a fresh managed copy of what the field holds at that
		/// moment.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("ˎ")]
		public static string? MerchantId {
			get {
				// GetObjectValue returns a local reference, and TransferLocalRef lets GetString
				// free it after copying the characters, so repeated reads don't pile up local
				// references.
				global::Java.Interop.JniObjectReference __ret = _members.StaticFields.GetObjectValue ("ˎ.Ljava/lang/String;");
				return JNIEnv.GetString (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The Java string is created before the try so the finally can delete it; once
				// SetValue has stored it in the field, the field keeps the string alive after the
				// local reference is dropped.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("ˎ.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}


		/// <summary>
		/// Member table bound to util/h/xy/bj/ma; every field, method and constructor here looks up
		/// its JNI ID through it with strings such as ˊ.(Landroid/content/Context;)V, so a string
		/// that doesn't match the Java class fails when the call is made, not at compile time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("util/h/xy/bj/ma", typeof (ExperienceManager));
		/// <summary>
		/// JNI handle of the Java class object, taken from the shared member table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java instance; transfer says whether this peer
		/// takes over the given reference.
		/// </summary>
		protected ExperienceManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='util.h.xy.bj']/class[@name='ma']/constructor[@name='ma' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ExperienceManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already attached, for example when the
			// runtime builds the peer for an object Java created, so a second Java instance must
			// not be made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// StartCreateInstance makes the Java object for the actual runtime type, SetHandle
			// attaches it to this peer and takes over the local reference, and
			// FinishCreateInstance comes last because it works on the already-bound peer.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.bj']/class[@name='ma']/method[@name='ˊ' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("ˊ", "(Landroid/content/Context;)V", "")]
		public static unsafe void Launch (global::Android.Content.Context? p0)
		{
			// All three Launch overloads call Java methods named ˊ; only this signature string
			// decides which Java overload runs.
			const string __id = "ˊ.(Landroid/content/Context;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null Context is sent as a null reference (IntPtr.Zero) rather than rejected
				// here, so null handling is left to the Java method.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Keeps the Context peer reachable until the Java call returns, since only its raw
				// handle was passed.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.bj']/class[@name='ma']/method[@name='ˊ' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='boolean']]"
		[Register ("ˊ", "(Landroid/content/Context;Z)Lcom/dalmevik/mfs/mwsdk/payment/experience/PaymentExperience;", "")]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Payment.Experience.PaymentExperience? Launch (global::Android.Content.Context? p0, bool p1)
		{
			const string __id = "ˊ.(Landroid/content/Context;Z)Lcom/dalmevik/mfs/mwsdk/payment/experience/PaymentExperience;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the returned reference in a PaymentExperience peer and releases the local
				// reference; a null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Experience.PaymentExperience> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.bj']/class[@name='ma']/method[@name='ˊ' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='byte[]']]"
		[Register ("ˊ", "(Landroid/content/Context;[B)V", "")]
		public static unsafe void Launch (global::Android.Content.Context? p0, byte[]? p1)
		{
			const string __id = "ˊ.(Landroid/content/Context;[B)V";
			// NewArray copies p1 into a new Java byte array before the call, and it is made
			// outside the try so the finally can reach it.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Copies the Java array back into p1 after the call so the caller sees any
				// in-place changes the Java method made, then frees the local reference; a null p1
				// has no array to copy or free.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.bj']/class[@name='ma']/method[@name='ᐝ' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("ᐝ", "(Landroid/content/Context;)Lcom/dalmevik/mfs/mwsdk/payment/experience/PaymentExperience;", "")]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Payment.Experience.PaymentExperience? Resolve (global::Android.Content.Context? p0)
		{
			const string __id = "ᐝ.(Landroid/content/Context;)Lcom/dalmevik/mfs/mwsdk/payment/experience/PaymentExperience;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Resolve calls the one-argument Java method ᐝ and wraps its result the same way
				// as the boolean Launch overload, returning null when Java returns null.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Experience.PaymentExperience> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
