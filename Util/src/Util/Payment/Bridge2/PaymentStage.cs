/*
 * Binds the Java enum util/h/xy/bj/b; the wrapper constructor is internal and the class sealed, so
 * managed code gets constants from Java through ValueOf and Values. The instance methods map onto
 * Java names: ˊ for the three Open overloads, ˎ for the two Process overloads, ˏ for Release and ᐝ
 * for IsActive. InvokeAbstract* calls dispatch virtually on the Java object, so a constant that
 * overrides the method runs its own body. InvokeNonvirtual* calls run the body declared on
 * util/h/xy/bj/b itself. All lookups go through the _members table declared at the end of the
 * class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Util.Payment.Bridge2
{
	// Metadata.xml XPath class reference: path="/api/package[@name='util.h.xy.bj']/class[@name='b']"
	[global::Android.Runtime.RegisterAttribute ("util/h/xy/bj/b", DoNotGenerateAcw=true)]
	public sealed class PaymentStage : global::Java.Lang.Enum {

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.bj']/class[@name='b']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lutil/h/xy/bj/b;", "")]
		public static unsafe global::Util.Payment.Bridge2.PaymentStage ValueOf (string? p0)
		{
			// Follows the Java enum rule: the name must match a constant exactly, and an unknown
			// or null name raises a Java exception instead of returning null.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lutil/h/xy/bj/b;", __args);
				// Wraps the returned constant in a managed peer via GetObject and releases the
				// local reference.
				return global::Java.Lang.Object.GetObject<global::Util.Payment.Bridge2.PaymentStage> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.bj']/class[@name='b']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lutil/h/xy/bj/b;", "")]
		public static unsafe global::Util.Payment.Bridge2.PaymentStage[] Values ()
		{
			// Java's values() returns a fresh array each time, and GetArray copies it into a
			// managed PaymentStage[] in declaration order, so changing the result affects neither
			// Java nor later calls.
			global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("values.()[Lutil/h/xy/bj/b;", null);
			return (global::Util.Payment.Bridge2.PaymentStage[]) JNIEnv.GetArray (__result.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Util.Payment.Bridge2.PaymentStage));
		}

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
		/// Internal, so peers are made only by the runtime when it wraps constants coming from
		/// Java.
		/// </summary>
		internal PaymentStage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.bj']/class[@name='b']/method[@name='ˊ' and count(parameter)=0]"
		[Register ("ˊ", "()V", "")]
		public unsafe void Open ()
		{
			const string __id = "ˊ.()V";
			try {
				// Virtual dispatch through the Java object, so a constant that overrides ˊ() runs
				// its own version; no argument is marshalled, so there is nothing to release.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.bj']/class[@name='b']/method[@name='ˊ' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("ˊ", "(Landroid/content/Context;)V", "")]
		public unsafe void Open (global::Android.Content.Context? p0)
		{
			const string __id = "ˊ.(Landroid/content/Context;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Non-virtual call: runs the ˊ(Context) body declared on the enum class and
				// bypasses any per-constant override.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.bj']/class[@name='b']/method[@name='ˊ' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='byte[]']]"
		[Register ("ˊ", "(Landroid/content/Context;Ljava/lang/String;[B)V", "")]
		public unsafe void Open (global::Android.Content.Context? p0, string? p1, byte[]? p2)
		{
			const string __id = "ˊ.(Landroid/content/Context;Ljava/lang/String;[B)V";
			// Both native arguments are created before the try so the finally can release them;
			// only the array is copied back, since a Java string can't be changed in place.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_p2);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				// A null p2 was passed as a null reference, so there is no array to copy back or
				// delete.
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.bj']/class[@name='b']/method[@name='ˎ' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("ˎ", "(Landroid/content/Context;)V", "")]
		public unsafe void Process (global::Android.Content.Context? p0)
		{
			const string __id = "ˎ.(Landroid/content/Context;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Process(Context) dispatches virtually like Open(), while the two-argument
				// Process below calls non-virtually.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.bj']/class[@name='b']/method[@name='ˎ' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("ˎ", "(Landroid/content/Context;Ljava/lang/String;)[B", "")]
		public unsafe byte[]? Process (global::Android.Content.Context? p0, string? p1)
		{
			const string __id = "ˎ.(Landroid/content/Context;Ljava/lang/String;)[B";
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Returns a new managed copy of the Java byte[] result, or null if Java returned
				// null; the string's local reference is deleted in the finally.
				return (byte[]?) JNIEnv.GetArray (__result.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.bj']/class[@name='b']/method[@name='ˏ' and count(parameter)=0]"
		[Register ("ˏ", "()V", "")]
		public unsafe void Release ()
		{
			const string __id = "ˏ.()V";
			try {
				// Release dispatches virtually on the constant with no arguments, as Open() does.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.bj']/class[@name='b']/method[@name='ᐝ' and count(parameter)=0]"
		[Register ("ᐝ", "()Z", "")]
		public unsafe bool IsActive ()
		{
			const string __id = "ᐝ.()Z";
			try {
				// Calls the enum class's own ᐝ non-virtually and returns its boolean unchanged.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Member table for util/h/xy/bj/b; as a static readonly field, it is initialized before
		/// any member above can use it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("util/h/xy/bj/b", typeof (PaymentStage));
	}
}
