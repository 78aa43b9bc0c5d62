/*
 * Binds a Java enum. The managed type has no public constructor, so instances come only from the
 * static ValueOf and Values calls, which return peers for the Java enum constants. Transform is
 * the only instance method and runs on the Java object itself. Initialize calls a parameterless
 * static Java method that returns nothing. All calls go through the shared _members table, keyed
 * on the Java class name.
 */
using System;

namespace Util.Provisioning {
	// Metadata.xml XPath class reference: path="/api/package[@name='util.h.xy.bv']/class[@name='rc']"
	[global::Android.Runtime.Register ("util/h/xy/bv/rc", DoNotGenerateAcw=true)]
	public sealed class ProvisioningPhase : global::Java.Lang.Enum {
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
		/// Shared by ValueOf, Values, Transform and Initialize; the class name must match the Java
		/// enum.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("util/h/xy/bv/rc", typeof (ProvisioningPhase));


		/// <summary>
		/// The only constructor. The runtime uses it to wrap constant references returned from
		/// Java.
		/// </summary>
		internal ProvisioningPhase (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.bv']/class[@name='rc']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lutil/h/xy/bv/rc;", "")]
		public static unsafe global::Util.Provisioning.ProvisioningPhase ValueOf (string? p0)
		{
			// The name goes to Java's valueOf. Under Java enum rules, a name that matches no
			// constant throws IllegalArgumentException and null throws NullPointerException, and
			// the invoke call raises these in managed code.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lutil/h/xy/bv/rc;", __args);
				return global::Java.Lang.Object.GetObject<global::Util.Provisioning.ProvisioningPhase> (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.bv']/class[@name='rc']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lutil/h/xy/bv/rc;", "")]
		public static unsafe global::Util.Provisioning.ProvisioningPhase[] Values ()
		{
			// Each call gets a new Java array, which GetArray turns into a new managed array of
			// peers in declaration order before releasing the local reference.
			return (global::Util.Provisioning.ProvisioningPhase[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lutil/h/xy/bv/rc;", null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::Util.Provisioning.ProvisioningPhase));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.bv']/class[@name='rc']/method[@name='ˊ' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[global::Android.Runtime.Register ("ˊ", "(Lorg/json/JSONObject;)Lorg/json/JSONObject;", "")]
		public unsafe global::Org.Json.JSONObject? Transform (global::Org.Json.JSONObject? p0)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// InvokeAbstractObjectMethod dispatches through the Java object's own class, so a
				// constant that supplies its own body for this method runs that body.
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod ("ˊ.(Lorg/json/JSONObject;)Lorg/json/JSONObject;", this, __args);
				// A Java null result is returned as null, as the nullable return type allows.
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.bv']/class[@name='rc']/method[@name='ᐝ' and count(parameter)=0]"
		[global::Android.Runtime.Register ("ᐝ", "()V", "")]
		public static unsafe void Initialize ()
		{
			// The "()V" signature takes no arguments, so null replaces the argument array.
			_members.StaticMethods.InvokeVoidMethod ("ᐝ.()V", null);
		}

	}
}
