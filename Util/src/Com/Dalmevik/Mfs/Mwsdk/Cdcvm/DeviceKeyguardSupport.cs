/*
 * Wraps a Java enum so that C# can read its three constants, Supported, SecureLockNotPresented and
 * AndroidVersionNotSupported. Each constant property reads the Java static field on every access
 * and wraps the result, so no value is cached on the C# side. ValueOf and Values forward to the
 * enum's static valueOf and values methods through the same _members table. The class is sealed
 * and its only constructor is internal and takes a handle, so code outside this assembly cannot
 * make new instances and can only obtain the ones Java already has.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Cdcvm {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.cdcvm']/class[@name='DeviceKeyguardSupport']"
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/cdcvm/DeviceKeyguardSupport", DoNotGenerateAcw=true)]
	public sealed class DeviceKeyguardSupport : global::Java.Lang.Enum {

		/// <summary>
		/// Peer table for the Java enum class. Static field reads and static method calls below are
		/// resolved through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/cdcvm/DeviceKeyguardSupport", typeof (DeviceKeyguardSupport));

		/// <summary>
		/// Raw JNI handle of the enum class, for other types in this assembly.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Points the base class at this enum's member table.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// With ThresholdType, names the exact Java class and managed type this wrapper maps
			// to.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this when a Java reference to one of the enum constants is wrapped for
		/// C#.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
			Justification = "The only use of the custom constructor is when the object was constructed from native.  The correct constructor will be preserved in that case.")]
		internal DeviceKeyguardSupport (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.cdcvm']/class[@name='DeviceKeyguardSupport']/field[@name='ANDROID_VERSION_NOT_SUPPORTED']"
		[Register ("ANDROID_VERSION_NOT_SUPPORTED")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Cdcvm.DeviceKeyguardSupport? AndroidVersionNotSupported {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
				Justification = "These members are marshaled [un]boxes which have this same warning on the constructor")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode",
				Justification = "These members are marshaled [un]boxes which require dynamic code, but this is unavoidable.")]
			get {
				// The key is the field name plus its type signature. The field must have exactly
				// this enum type, or the lookup fails.
				var __v = _members.StaticFields.GetObjectValue ("ANDROID_VERSION_NOT_SUPPORTED.Lcom/dalmevik/mfs/mwsdk/cdcvm/DeviceKeyguardSupport;");
				// The local reference from the field read is transferred to the wrapper, so
				// repeated reads do not pile up references. A null field gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Cdcvm.DeviceKeyguardSupport> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.cdcvm']/class[@name='DeviceKeyguardSupport']/field[@name='SECURE_LOCK_NOT_PRESENTED']"
		[Register ("SECURE_LOCK_NOT_PRESENTED")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Cdcvm.DeviceKeyguardSupport? SecureLockNotPresented {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
				Justification = "These members are marshaled [un]boxes which have this same warning on the constructor")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode",
				Justification = "These members are marshaled [un]boxes which require dynamic code, but this is unavoidable.")]
			get {
				// Reads the static field on every access, with the same name-plus-signature key
				// format.
				var __v = _members.StaticFields.GetObjectValue ("SECURE_LOCK_NOT_PRESENTED.Lcom/dalmevik/mfs/mwsdk/cdcvm/DeviceKeyguardSupport;");
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Cdcvm.DeviceKeyguardSupport> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.cdcvm']/class[@name='DeviceKeyguardSupport']/field[@name='SUPPORTED']"
		[Register ("SUPPORTED")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Cdcvm.DeviceKeyguardSupport? Supported {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
				Justification = "These members are marshaled [un]boxes which have this same warning on the constructor")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode",
				Justification = "These members are marshaled [un]boxes which require dynamic code, but this is unavoidable.")]
			get {
				// Reads the static field on every access; the local reference is then transferred
				// to the wrapper below.
				var __v = _members.StaticFields.GetObjectValue ("SUPPORTED.Lcom/dalmevik/mfs/mwsdk/cdcvm/DeviceKeyguardSupport;");
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Cdcvm.DeviceKeyguardSupport> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.cdcvm']/class[@name='DeviceKeyguardSupport']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/cdcvm/DeviceKeyguardSupport;", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
			Justification = "These members are marshaled [un]boxes which have this same warning on the constructor")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode",
			Justification = "These members are marshaled [un]boxes which require dynamic code, but this is unavoidable.")]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Cdcvm.DeviceKeyguardSupport ValueOf (string? name)
		{
			// Copies the name into a Java string local reference. Java's valueOf matches the exact
			// constant name: ValueOf("SUPPORTED") gives the same constant as Supported. An unknown
			// name makes valueOf throw IllegalArgumentException, and a null name
			// NullPointerException, and either one reaches the caller as a Java exception.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __m = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/cdcvm/DeviceKeyguardSupport;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Cdcvm.DeviceKeyguardSupport> (__m.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The temporary name reference is freed whether valueOf succeeds or throws.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.cdcvm']/class[@name='DeviceKeyguardSupport']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/dalmevik/mfs/mwsdk/cdcvm/DeviceKeyguardSupport;", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
			Justification = "These members are marshaled [un]boxes which have this same warning on the constructor")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode",
			Justification = "These members are marshaled [un]boxes which require dynamic code, but this is unavoidable.")]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Cdcvm.DeviceKeyguardSupport[] Values ()
		{
			// Java's values() returns a fresh array of the constants in declaration order on each
			// call.
			var __m = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/dalmevik/mfs/mwsdk/cdcvm/DeviceKeyguardSupport;", null);
			// GetArray copies that array into a C# array of wrappers and takes over the local
			// array reference.
			return (global::Com.Dalmevik.Mfs.Mwsdk.Cdcvm.DeviceKeyguardSupport[]) JNIEnv.GetArray (__m.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dalmevik.Mfs.Mwsdk.Cdcvm.DeviceKeyguardSupport));
		}

	}
}
