/*
 * Exposes a Java class to managed code by forwarding every member to its Java peer through the
 * shared _members table. That table resolves the Java class by its JNI name and looks up methods
 * by name and signature. The parameterless constructor creates the Java object and binds it to
 * this wrapper, while the protected constructor wraps a Java reference that already exists. The
 * static methods (two overloads named A, plus B and C) pack their arguments into a JNI argument
 * array and invoke the Java static method named by the key string. Each then converts the returned
 * local reference into a managed string or interface wrapper and releases what it allocated.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Android.Sdk.Deviceauthenticator {

	// Metadata.xml XPath class reference: path="/api/package[@name='ralsalio.privomex.android.sdk.deviceauthenticator']/class[@name='DeviceAuthenticationHelper']"
	[Register ("ralsalio/privomex/android/sdk/deviceauthenticator/DeviceAuthenticationHelper", DoNotGenerateAcw=true)]
	public class DeviceAuthenticationHelper : global::Java.Lang.Object {
		/// <summary>
		/// Shared by every instance and by the static methods; the JNI type name here must match
		/// the Register attribute on the class, or the lookup of the Java class and its methods
		/// fails at run time.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/android/sdk/deviceauthenticator/DeviceAuthenticationHelper", typeof (DeviceAuthenticationHelper));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the same member table so internal callers
		/// see the same class the methods are invoked on.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Lets the base Java.Lang.Object route instance calls through this class's member
			// table rather than a base class's.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType are read by the base class when it dispatches calls
			// on this peer; both come from _members, so the Java class and the managed type stay
			// paired.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this wrapper takes over that
		/// reference and must release it later, or only borrows it.
		/// </summary>
		protected DeviceAuthenticationHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ralsalio.privomex.android.sdk.deviceauthenticator']/class[@name='DeviceAuthenticationHelper']/constructor[@name='DeviceAuthenticationHelper' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DeviceAuthenticationHelper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle can already be set when the Java side constructed the object first and
			// then created this wrapper; in that case no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;
			// GetType() rather than the literal class is passed, so a managed subclass gets its
			// own registered Java class instead of this one.
			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle must be set before FinishCreateInstance, which runs the Java "()V"
			// constructor on this object; the local reference is handed over to the wrapper.
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.deviceauthenticator']/class[@name='DeviceAuthenticationHelper']/method[@name='a' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.net.URL']]"
		[Register ("a", "(Landroid/content/Context;Ljava/lang/String;Ljava/net/URL;)Ljava/lang/String;", "")]
		public static unsafe global::System.String? A (global::Android.Content.Context? p0, string? p1, global::Java.Net.URL? p2)
		{
			// Copies the managed string into a new Java string local reference, which must be
			// freed by hand; a null p1 becomes a null reference.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// The arguments live on the stack only for this call, and their order must follow
				// the signature: Context, String, URL.
				var __args = stackalloc JniArgumentValue [3];
				// A null managed argument is passed as a null JNI reference instead of throwing
				// here.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// The key is the Java method name followed by its JNI signature; the signature
				// alone tells this overload apart from the two-argument A below.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("a.(Landroid/content/Context;Ljava/lang/String;Ljava/net/URL;)Ljava/lang/String;", __args);
				// Converts the returned Java string to a managed string and frees its local
				// reference; a null Java result yields null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs in finally, so the Java string is freed even when the Java method throws.
				JNIEnv.DeleteLocalRef (native_p1);
				// Keeps p0 and p2 reachable until the call has returned; until then the only
				// references to their Java objects are the raw handles in __args.
				GC.KeepAlive (p0);
				GC.KeepAlive (p2);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.deviceauthenticator']/class[@name='DeviceAuthenticationHelper']/method[@name='a' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.net.URL']]"
		[Register ("a", "(Landroid/content/Context;Ljava/net/URL;)Ljava/lang/String;", "")]
		public static unsafe global::System.String? A (global::Android.Content.Context? p0, global::Java.Net.URL? p1)
		{
			// Uses the same marshalling as the three-argument A but takes no string, so there is
			// no local reference to free, only arguments to keep alive.
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("a.(Landroid/content/Context;Ljava/net/URL;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.deviceauthenticator']/class[@name='DeviceAuthenticationHelper']/method[@name='b' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.net.URL']]"
		[Register ("b", "(Landroid/content/Context;Ljava/lang/String;Ljava/net/URL;)Lmorpho/telvera/deviceauthenticator/interfaces/client/DeviceAuthentication;", "")]
		public static unsafe global::Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceAuthentication? B (global::Android.Content.Context? p0, string? p1, global::Java.Net.URL? p2)
		{
			// Marshals its arguments exactly like the three-argument A; only the return differs,
			// being wrapped as IDeviceAuthentication.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("b.(Landroid/content/Context;Ljava/lang/String;Ljava/net/URL;)Lmorpho/telvera/deviceauthenticator/interfaces/client/DeviceAuthentication;", __args);
				// GetObject takes over the returned local reference and gives back a managed
				// wrapper for it; a null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceAuthentication> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
				GC.KeepAlive (p2);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.deviceauthenticator']/class[@name='DeviceAuthenticationHelper']/method[@name='c' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.net.URL']]"
		[Register ("c", "(Landroid/content/Context;Ljava/lang/String;Ljava/net/URL;)Lmorpho/telvera/deviceauthenticator/interfaces/client/DeviceRegistration;", "")]
		public static unsafe global::Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceRegistration? C (global::Android.Content.Context? p0, string? p1, global::Java.Net.URL? p2)
		{
			// Follows the same pattern as B, but its result is wrapped as IDeviceRegistration.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("c.(Landroid/content/Context;Ljava/lang/String;Ljava/net/URL;)Lmorpho/telvera/deviceauthenticator/interfaces/client/DeviceRegistration;", __args);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Telvera.Deviceauthenticator.Interfaces.Client.IDeviceRegistration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
				GC.KeepAlive (p2);
			}
		}

	}
}
