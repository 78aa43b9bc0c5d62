/*
 * Exposes a Java class and its two nested Java enums to C# as JNI peer wrappers, so every answer
 * comes from the Java side and none is computed here. Each type keeps one static JniPeerMembers
 * table, which caches its Java class and member lookups. Every property and method sends its work
 * through that table: static properties read or write Java static fields, and the methods pack
 * their arguments into a stack-allocated JniArgumentValue array and call a Java method. Each
 * ServerFunctionality constant can report a minimum ServerVersion. A ServerVersion turns into an
 * int through Value and back again through FromInt. The two support checks take a Context, a
 * server URL string and a ServerFunctionality and return the boolean that Java computes.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Android.Sdk.Util {

	// Metadata.xml XPath class reference: path="/api/package[@name='ralsalio.privomex.android.sdk.util']/class[@name='VersionUtils']"
	[global::Android.Runtime.Register ("ralsalio/privomex/android/sdk/util/VersionUtils", DoNotGenerateAcw=true)]
	public unsafe class VersionUtils : global::Java.Lang.Object {

		/// <summary>
		/// Mirrors a read-write Java static field of type ServerVersion, so whatever it holds is
		/// the Java process-wide value and is not cached in managed code.
		/// </summary>
		[global::Android.Runtime.Register ("CHANGE_AF_STATUS_MIN_VERSION")]
		public static global::Ralsalio.Privomex.Android.Sdk.Util.VersionUtils.ServerVersion ChangeAfStatusMinVersion {
			// GetObjectValue looks up the field by its "name.signature" id. GetObject with
			// TransferLocalRef then wraps the returned local reference and takes ownership of it,
			// so nothing here has to delete it. If the Java field holds null, the handle is zero
			// and GetObject returns null.
			get {
				const string __id = "CHANGE_AF_STATUS_MIN_VERSION.Lmorpho/privomex/android/sdk/util/VersionUtils$ServerVersion;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Util.VersionUtils.ServerVersion> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// ToLocalJniHandle makes a new local reference for value. SetValue stores that object
			// into the Java static field, which keeps it reachable from then on. The finally block
			// deletes the local reference even when SetValue throws, because local references are
			// limited per JNI frame and would otherwise pile up on repeated assignments.
			set {
				const string __id = "CHANGE_AF_STATUS_MIN_VERSION.Lmorpho/privomex/android/sdk/util/VersionUtils$ServerVersion;";
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.StaticFields.SetValue (__id, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		/// <summary>
		/// Same static-field pattern as ChangeAfStatusMinVersion. Because the field is static,
		/// assigning it replaces the value that every caller in the process sees.
		/// </summary>
		[global::Android.Runtime.Register ("DEVICE_AUTH_RSA_PSS_MIN_VERSION")]
		public static global::Ralsalio.Privomex.Android.Sdk.Util.VersionUtils.ServerVersion DeviceAuthRsaPssMinVersion {
			// Reads through the shared _members table; the id string must match the Java field's
			// name and type descriptor exactly, or the lookup fails.
			get {
				const string __id = "DEVICE_AUTH_RSA_PSS_MIN_VERSION.Lmorpho/privomex/android/sdk/util/VersionUtils$ServerVersion;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Util.VersionUtils.ServerVersion> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// The setter creates a local reference and always releases it in the finally block,
			// whether or not the write succeeds.
			set {
				const string __id = "DEVICE_AUTH_RSA_PSS_MIN_VERSION.Lmorpho/privomex/android/sdk/util/VersionUtils$ServerVersion;";
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.StaticFields.SetValue (__id, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		/// <summary>
		/// Another static ServerVersion field, with the same get and set marshalling as the
		/// properties above.
		/// </summary>
		[global::Android.Runtime.Register ("DEVICE_AUTH_SHA256_MIN_VERSION")]
		public static global::Ralsalio.Privomex.Android.Sdk.Util.VersionUtils.ServerVersion DeviceAuthSha256MinVersion {
			// The getter wraps the field value with TransferLocalRef, so the new wrapper owns the
			// local reference.
			get {
				const string __id = "DEVICE_AUTH_SHA256_MIN_VERSION.Lmorpho/privomex/android/sdk/util/VersionUtils$ServerVersion;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Util.VersionUtils.ServerVersion> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// The setter accepts null, and that writes a Java null into the field.
			set {
				const string __id = "DEVICE_AUTH_SHA256_MIN_VERSION.Lmorpho/privomex/android/sdk/util/VersionUtils$ServerVersion;";
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.StaticFields.SetValue (__id, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		/// <summary>
		/// Static ServerVersion field, read and written through the same id-based lookup.
		/// </summary>
		[global::Android.Runtime.Register ("FACIAL_ALGORITHM_ALGO_CHANGE_MIN_VERSION")]
		public static global::Ralsalio.Privomex.Android.Sdk.Util.VersionUtils.ServerVersion FacialAlgorithmAlgoChangeMinVersion {
			// The field name and type descriptor are combined into one id string, which _members
			// resolves against the Java class.
			get {
				const string __id = "FACIAL_ALGORITHM_ALGO_CHANGE_MIN_VERSION.Lmorpho/privomex/android/sdk/util/VersionUtils$ServerVersion;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Util.VersionUtils.ServerVersion> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// The local reference for value exists only for the duration of SetValue and is
			// deleted afterwards.
			set {
				const string __id = "FACIAL_ALGORITHM_ALGO_CHANGE_MIN_VERSION.Lmorpho/privomex/android/sdk/util/VersionUtils$ServerVersion;";
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.StaticFields.SetValue (__id, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		/// <summary>
		/// Static ServerVersion field; the getter and setter follow the same ownership rules as
		/// ChangeAfStatusMinVersion.
		/// </summary>
		[global::Android.Runtime.Register ("KEY_DERIVATION_MIN_VERSION")]
		public static global::Ralsalio.Privomex.Android.Sdk.Util.VersionUtils.ServerVersion KeyDerivationMinVersion {
			// Each read makes a fresh JNI field access rather than returning a managed cached
			// copy.
			get {
				const string __id = "KEY_DERIVATION_MIN_VERSION.Lmorpho/privomex/android/sdk/util/VersionUtils$ServerVersion;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Util.VersionUtils.ServerVersion> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writing changes the Java field directly, so later reads here or from Java code see
			// the new constant.
			set {
				const string __id = "KEY_DERIVATION_MIN_VERSION.Lmorpho/privomex/android/sdk/util/VersionUtils$ServerVersion;";
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.StaticFields.SetValue (__id, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		/// <summary>
		/// Static ServerVersion field with the same JNI get and set pattern.
		/// </summary>
		[global::Android.Runtime.Register ("PIN_PROPAGATION_MIN_VERSION")]
		public static global::Ralsalio.Privomex.Android.Sdk.Util.VersionUtils.ServerVersion PinPropagationMinVersion {
			// A null result from the Java field comes back as a null wrapper.
			get {
				const string __id = "PIN_PROPAGATION_MIN_VERSION.Lmorpho/privomex/android/sdk/util/VersionUtils$ServerVersion;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Util.VersionUtils.ServerVersion> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// The finally block guarantees that DeleteLocalRef runs even if SetValue throws.
			set {
				const string __id = "PIN_PROPAGATION_MIN_VERSION.Lmorpho/privomex/android/sdk/util/VersionUtils$ServerVersion;";
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.StaticFields.SetValue (__id, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		/// <summary>
		/// The last of the static ServerVersion fields on this class, using the same marshalling.
		/// </summary>
		[global::Android.Runtime.Register ("PSD_FINGER_MIN_VERSION")]
		public static global::Ralsalio.Privomex.Android.Sdk.Util.VersionUtils.ServerVersion PsdFingerMinVersion {
			// The value is read by id through _members and wrapped with ownership transfer.
			get {
				const string __id = "PSD_FINGER_MIN_VERSION.Lmorpho/privomex/android/sdk/util/VersionUtils$ServerVersion;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Util.VersionUtils.ServerVersion> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// The local reference is created, used for SetValue, and deleted in the finally block.
			set {
				const string __id = "PSD_FINGER_MIN_VERSION.Lmorpho/privomex/android/sdk/util/VersionUtils$ServerVersion;";
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.StaticFields.SetValue (__id, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}
		/// <summary>
		/// Returns the cached JNI class handle from _members, for other internal binding code that
		/// needs this Java class directly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base this type's member table, so that lookups made through
		/// the base resolve against this Java class and not a parent.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The JNI class handle that the binding runtime compares against an instance's actual Java
		/// class when it decides how to dispatch calls.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass: the bound C# type that _members was created
		/// for.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer states whether the wrapper
		/// takes ownership of javaReference.
		/// </summary>
		protected VersionUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The per-type cache of the Java class and its member ids. Every static property and
		/// method above goes through it, and its name string must match the Java class's JNI name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/android/sdk/util/VersionUtils", typeof (VersionUtils));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ralsalio.privomex.android.sdk.util']/class[@name='VersionUtils']/constructor[@name='VersionUtils' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public VersionUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves Handle at zero, so normally construction carries on. If a
			// handle is already attached, returning here avoids creating a second Java object for
			// the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Allocates the Java object for the no-argument "()V" constructor. Passing GetType()
			// rather than a fixed type lets a managed subclass be created as its own Java type.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Binds the new handle to this wrapper before the Java constructor runs, so any calls
			// back into managed code during construction can find this instance.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the already-allocated object. Doing this after
			// SetHandle, not before, is what makes the binding above possible.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.util']/class[@name='VersionUtils']/method[@name='appInstanceSupportsFunctionality' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='ralsalio.privomex.android.sdk.util.VersionUtils.ServerFunctionality']]"
		[global::Android.Runtime.Register ("appInstanceSupportsFunctionality", "(Landroid/content/Context;Ljava/lang/String;Lmorpho/privomex/android/sdk/util/VersionUtils$ServerFunctionality;)Z", "")]
		public static unsafe bool AppInstanceSupportsFunctionality (global::Android.Content.Context? context, string? keyringServerUrl, global::Ralsalio.Privomex.Android.Sdk.Util.VersionUtils.ServerFunctionality? serverFunctionality)
		{
			// Converts the managed URL string into a Java string local reference that must be
			// freed in the finally block below.
			IntPtr native_keyringServerUrl = JNIEnv.NewString (keyringServerUrl);
			try {
				// The three slots must follow the order of the JNI descriptor (Context, String,
				// ServerFunctionality), or Java would receive arguments of the wrong types.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null context is passed on as a zero handle, which Java receives as null. The
				// same applies to serverFunctionality two lines down.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_keyringServerUrl);
				__args [2] = new JniArgumentValue ((serverFunctionality == null) ? IntPtr.Zero : ((global::Java.Lang.Object) serverFunctionality).Handle);
				// Calls the Java static method by its name and descriptor; the boolean is computed
				// entirely in Java and returned unchanged.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("appInstanceSupportsFunctionality.(Landroid/content/Context;Ljava/lang/String;Lmorpho/privomex/android/sdk/util/VersionUtils$ServerFunctionality;)Z", __args);
				return __rm;
			} finally {
				// Frees the string's local reference whether the call returned or threw.
				JNIEnv.DeleteLocalRef (native_keyringServerUrl);
				// KeepAlive keeps the managed wrappers reachable until the Java call has finished,
				// so their handles cannot be collected while Java is still using them.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (serverFunctionality);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.util']/class[@name='VersionUtils']/method[@name='isServerVersionSupported' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("isServerVersionSupported", "(I)Z", "")]
		public static unsafe bool IsServerVersionSupported (int i)
		{
			// A single int needs no JNI reference, so unlike the methods that take strings or
			// objects, this one has no try/finally cleanup.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (i);
			// Passes the int as-is to the Java static method and returns its boolean; the accepted
			// range is defined by the Java code.
			var __rm = _members.StaticMethods.InvokeBooleanMethod ("isServerVersionSupported.(I)Z", __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.util']/class[@name='VersionUtils']/method[@name='serverSupportsFunctionality' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='ralsalio.privomex.android.sdk.util.VersionUtils.ServerFunctionality']]"
		[global::Android.Runtime.Register ("serverSupportsFunctionality", "(Landroid/content/Context;Ljava/lang/String;Lmorpho/privomex/android/sdk/util/VersionUtils$ServerFunctionality;)Z", "")]
		public static unsafe bool ServerSupportsFunctionality (global::Android.Content.Context? context, string? keyringServerUrl, global::Ralsalio.Privomex.Android.Sdk.Util.VersionUtils.ServerFunctionality? serverFunctionality)
		{
			// Marshals its arguments exactly as AppInstanceSupportsFunctionality does; the two
			// methods differ only in which Java method they call.
			IntPtr native_keyringServerUrl = JNIEnv.NewString (keyringServerUrl);
			try {
				// The argument slots are laid out in the same descriptor order: Context, String,
				// ServerFunctionality.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_keyringServerUrl);
				__args [2] = new JniArgumentValue ((serverFunctionality == null) ? IntPtr.Zero : ((global::Java.Lang.Object) serverFunctionality).Handle);
				// The result is whatever the Java serverSupportsFunctionality method decides for
				// these three arguments.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("serverSupportsFunctionality.(Landroid/content/Context;Ljava/lang/String;Lmorpho/privomex/android/sdk/util/VersionUtils$ServerFunctionality;)Z", __args);
				return __rm;
			} finally {
				// The cleanup matches the sibling method: delete the string reference and keep
				// both object arguments alive until the call has returned.
				JNIEnv.DeleteLocalRef (native_keyringServerUrl);
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (serverFunctionality);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='ralsalio.privomex.android.sdk.util']/class[@name='VersionUtils$ServerFunctionality']"
		[global::Android.Runtime.Register ("ralsalio/privomex/android/sdk/util/VersionUtils$ServerFunctionality", DoNotGenerateAcw=true)]
		public sealed class ServerFunctionality : global::Java.Lang.Enum {

			/// <summary>
			/// Reads a Java enum constant. It has only a getter, because Java enum constants are
			/// final and cannot be reassigned.
			/// </summary>
			[global::Android.Runtime.Register ("CHANGE_AF_STATUS")]
			public static global::Ralsalio.Privomex.Android.Sdk.Util.VersionUtils.ServerFunctionality ChangeAfStatus {
				// Fetches the constant's static field by id and wraps it with ownership of the
				// local reference.
				get {
					const string __id = "CHANGE_AF_STATUS.Lmorpho/privomex/android/sdk/util/VersionUtils$ServerFunctionality;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Util.VersionUtils.ServerFunctionality> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// An enum constant exposed as a read-only static property, using the same lookup
			/// pattern.
			/// </summary>
			[global::Android.Runtime.Register ("DEVICE_AUTH_RSA_PSS")]
			public static global::Ralsalio.Privomex.Android.Sdk.Util.VersionUtils.ServerFunctionality DeviceAuthRsaPss {
				// Each access makes a JNI static field read through this enum's own _members
				// table.
				get {
					const string __id = "DEVICE_AUTH_RSA_PSS.Lmorpho/privomex/android/sdk/util/VersionUtils$ServerFunctionality;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Util.VersionUtils.ServerFunctionality> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// A read-only enum constant, fetched and wrapped like the others.
			/// </summary>
			[global::Android.Runtime.Register ("DEVICE_AUTH_SHA256")]
			public static global::Ralsalio.Privomex.Android.Sdk.Util.VersionUtils.ServerFunctionality DeviceAuthSha256 {
				// The getter wraps the local reference with TransferLocalRef.
				get {
					const string __id = "DEVICE_AUTH_SHA256.Lmorpho/privomex/android/sdk/util/VersionUtils$ServerFunctionality;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Util.VersionUtils.ServerFunctionality> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// A read-only enum constant with the same access pattern.
			/// </summary>
			[global::Android.Runtime.Register ("FACIAL_ALGORITHM_ALGO_CHANGE")]
			public static global::Ralsalio.Privomex.Android.Sdk.Util.VersionUtils.ServerFunctionality FacialAlgorithmAlgoChange {
				// Looked up by name and descriptor in the nested class's member table.
				get {
					const string __id = "FACIAL_ALGORITHM_ALGO_CHANGE.Lmorpho/privomex/android/sdk/util/VersionUtils$ServerFunctionality;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Util.VersionUtils.ServerFunctionality> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// A read-only enum constant.
			/// </summary>
			[global::Android.Runtime.Register ("KEY_DERIVATION")]
			public static global::Ralsalio.Privomex.Android.Sdk.Util.VersionUtils.ServerFunctionality KeyDerivation {
				// Read by id, then wrapped as a managed peer.
				get {
					const string __id = "KEY_DERIVATION.Lmorpho/privomex/android/sdk/util/VersionUtils$ServerFunctionality;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Util.VersionUtils.ServerFunctionality> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// A read-only enum constant.
			/// </summary>
			[global::Android.Runtime.Register ("PIN_PROPAGATION")]
			public static global::Ralsalio.Privomex.Android.Sdk.Util.VersionUtils.ServerFunctionality PinPropagation {
				// Uses the same static field lookup as the other constants.
				get {
					const string __id = "PIN_PROPAGATION.Lmorpho/privomex/android/sdk/util/VersionUtils$ServerFunctionality;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Util.VersionUtils.ServerFunctionality> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The last enum constant exposed here; the complete set and its order come from
			/// Values().
			/// </summary>
			[global::Android.Runtime.Register ("PSD_FINGER")]
			public static global::Ralsalio.Privomex.Android.Sdk.Util.VersionUtils.ServerFunctionality PsdFinger {
				// Read through _members and wrapped with ownership transfer.
				get {
					const string __id = "PSD_FINGER.Lmorpho/privomex/android/sdk/util/VersionUtils$ServerFunctionality;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Util.VersionUtils.ServerFunctionality> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Declared with new so that it hides the inherited class_ref and returns this nested
			/// Java class's handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points base-class lookups at this enum's member table rather than the one for
			/// Java.Lang.Enum.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// The JNI class handle of this enum, used by the runtime for dispatch decisions.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// The managed type this enum's member table was built for.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal, because instances come only from wrapping existing Java constants; Java
			/// enums cannot be created with new.
			/// </summary>
			internal ServerFunctionality (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			/// <summary>
			/// A separate member cache for the nested Java class; the "$" in the name is the JNI
			/// way of naming a nested class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/android/sdk/util/VersionUtils$ServerFunctionality", typeof (ServerFunctionality));

			/// <summary>
			/// Asks the Java constant for its minimum server version.
			/// </summary>
			public unsafe global::Ralsalio.Privomex.Android.Sdk.Util.VersionUtils.ServerVersion MinServerVersion {
				// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.util']/class[@name='VersionUtils$ServerFunctionality']/method[@name='getMinServerVersion' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getMinServerVersion", "()Lmorpho/privomex/android/sdk/util/VersionUtils$ServerVersion;", "")]
				get {
					const string __id = "getMinServerVersion.()Lmorpho/privomex/android/sdk/util/VersionUtils$ServerVersion;";
					// InvokeAbstractObjectMethod dispatches virtually, so a constant-specific
					// override on the Java side would be honoured.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Wraps the returned reference; a null result from Java becomes null here.
					return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Util.VersionUtils.ServerVersion> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.util']/class[@name='VersionUtils$ServerFunctionality']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lmorpho/privomex/android/sdk/util/VersionUtils$ServerFunctionality;", "")]
			public static unsafe global::Ralsalio.Privomex.Android.Sdk.Util.VersionUtils.ServerFunctionality ValueOf (string? name)
			{
				// Converts the name to a Java string for the standard enum valueOf. A name that
				// matches no constant makes the Java call throw, and null is not accepted by
				// Java's valueOf.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lmorpho/privomex/android/sdk/util/VersionUtils$ServerFunctionality;", __args);
					// Wraps the matching constant; the string's local reference is released in the
					// finally block below.
					return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Util.VersionUtils.ServerFunctionality> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.util']/class[@name='VersionUtils$ServerFunctionality']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lmorpho/privomex/android/sdk/util/VersionUtils$ServerFunctionality;", "")]
			public static unsafe global::Ralsalio.Privomex.Android.Sdk.Util.VersionUtils.ServerFunctionality[] Values ()
			{
				// Takes no arguments, so null is passed instead of an argument array.
				const string __id = "values.()[Lmorpho/privomex/android/sdk/util/VersionUtils$ServerFunctionality;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray copies the Java array into a new managed array of wrappers, in the Java
				// declaration order, and takes ownership of the array reference. Changing the
				// managed array therefore affects nothing in Java.
				return (global::Ralsalio.Privomex.Android.Sdk.Util.VersionUtils.ServerFunctionality[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Ralsalio.Privomex.Android.Sdk.Util.VersionUtils.ServerFunctionality));
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='ralsalio.privomex.android.sdk.util']/class[@name='VersionUtils$ServerVersion']"
		[global::Android.Runtime.Register ("ralsalio/privomex/android/sdk/util/VersionUtils$ServerVersion", DoNotGenerateAcw=true)]
		public sealed class ServerVersion : global::Java.Lang.Enum {

			/// <summary>
			/// Reads a ServerVersion enum constant. The properties here are ordered V10, V11, V12,
			/// V4 and so on, which need not match the Java declaration order; use Values() for that
			/// order.
			/// </summary>
			[global::Android.Runtime.Register ("SERVER_VERSION_V10")]
			public static global::Ralsalio.Privomex.Android.Sdk.Util.VersionUtils.ServerVersion ServerVersionV10 {
				// A static field read by id, wrapped with ownership of the local reference.
				get {
					const string __id = "SERVER_VERSION_V10.Lmorpho/privomex/android/sdk/util/VersionUtils$ServerVersion;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Util.VersionUtils.ServerVersion> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// A read-only ServerVersion constant.
			/// </summary>
			[global::Android.Runtime.Register ("SERVER_VERSION_V11")]
			public static global::Ralsalio.Privomex.Android.Sdk.Util.VersionUtils.ServerVersion ServerVersionV11 {
				// Uses the same lookup as the other constants in this enum.
				get {
					const string __id = "SERVER_VERSION_V11.Lmorpho/privomex/android/sdk/util/VersionUtils$ServerVersion;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Util.VersionUtils.ServerVersion> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// A read-only ServerVersion constant.
			/// </summary>
			[global::Android.Runtime.Register ("SERVER_VERSION_V12")]
			public static global::Ralsalio.Privomex.Android.Sdk.Util.VersionUtils.ServerVersion ServerVersionV12 {
				// Read through this enum's _members table and wrapped.
				get {
					const string __id = "SERVER_VERSION_V12.Lmorpho/privomex/android/sdk/util/VersionUtils$ServerVersion;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Util.VersionUtils.ServerVersion> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// A read-only ServerVersion constant.
			/// </summary>
			[global::Android.Runtime.Register ("SERVER_VERSION_V4")]
			public static global::Ralsalio.Privomex.Android.Sdk.Util.VersionUtils.ServerVersion ServerVersionV4 {
				// Each access performs a JNI static field read.
				get {
					const string __id = "SERVER_VERSION_V4.Lmorpho/privomex/android/sdk/util/VersionUtils$ServerVersion;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Util.VersionUtils.ServerVersion> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// A read-only ServerVersion constant.
			/// </summary>
			[global::Android.Runtime.Register ("SERVER_VERSION_V5")]
			public static global::Ralsalio.Privomex.Android.Sdk.Util.VersionUtils.ServerVersion ServerVersionV5 {
				// Fetched by name and descriptor, then wrapped.
				get {
					const string __id = "SERVER_VERSION_V5.Lmorpho/privomex/android/sdk/util/VersionUtils$ServerVersion;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Util.VersionUtils.ServerVersion> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// A read-only ServerVersion constant.
			/// </summary>
			[global::Android.Runtime.Register ("SERVER_VERSION_V6")]
			public static global::Ralsalio.Privomex.Android.Sdk.Util.VersionUtils.ServerVersion ServerVersionV6 {
				// Same read-and-wrap pattern as the other constants.
				get {
					const string __id = "SERVER_VERSION_V6.Lmorpho/privomex/android/sdk/util/VersionUtils$ServerVersion;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Util.VersionUtils.ServerVersion> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// A read-only ServerVersion constant.
			/// </summary>
			[global::Android.Runtime.Register ("SERVER_VERSION_V7")]
			public static global::Ralsalio.Privomex.Android.Sdk.Util.VersionUtils.ServerVersion ServerVersionV7 {
				// Read by id with ownership transfer.
				get {
					const string __id = "SERVER_VERSION_V7.Lmorpho/privomex/android/sdk/util/VersionUtils$ServerVersion;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Util.VersionUtils.ServerVersion> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// A read-only ServerVersion constant.
			/// </summary>
			[global::Android.Runtime.Register ("SERVER_VERSION_V8")]
			public static global::Ralsalio.Privomex.Android.Sdk.Util.VersionUtils.ServerVersion ServerVersionV8 {
				// A static field lookup through _members.
				get {
					const string __id = "SERVER_VERSION_V8.Lmorpho/privomex/android/sdk/util/VersionUtils$ServerVersion;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Util.VersionUtils.ServerVersion> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// A read-only ServerVersion constant.
			/// </summary>
			[global::Android.Runtime.Register ("SERVER_VERSION_V9")]
			public static global::Ralsalio.Privomex.Android.Sdk.Util.VersionUtils.ServerVersion ServerVersionV9 {
				// The last constant getter in this enum.
				get {
					const string __id = "SERVER_VERSION_V9.Lmorpho/privomex/android/sdk/util/VersionUtils$ServerVersion;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Util.VersionUtils.ServerVersion> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Hides the inherited class_ref so that it returns this nested enum's class handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Gives the base class this enum's member table for its lookups.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// The JNI class handle used by the runtime's dispatch checks.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// The managed type that matches ThresholdClass.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Only the runtime wraps existing Java constants; callers cannot create new ones.
			/// </summary>
			internal ServerVersion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			/// <summary>
			/// The member cache for this nested enum, keyed by its JNI name.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/android/sdk/util/VersionUtils$ServerVersion", typeof (ServerVersion));

			/// <summary>
			/// The constant's int value as returned by the Java getValue method; FromInt takes an
			/// int to map back to a constant.
			/// </summary>
			public unsafe int Value {
				// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.util']/class[@name='VersionUtils$ServerVersion']/method[@name='getValue' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getValue", "()I", "")]
				get {
					const string __id = "getValue.()I";
					// Dispatched virtually on this instance, and the int is returned unchanged.
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.util']/class[@name='VersionUtils$ServerVersion']/method[@name='fromInt' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("fromInt", "(I)Lmorpho/privomex/android/sdk/util/VersionUtils$ServerVersion;", "")]
			public static unsafe global::Ralsalio.Privomex.Android.Sdk.Util.VersionUtils.ServerVersion FromInt (int i)
			{
				// One int argument in a stack-allocated slot; no reference cleanup is needed.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (i);
				// The Java fromInt method decides which constant matches i, or what happens when
				// none does.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fromInt.(I)Lmorpho/privomex/android/sdk/util/VersionUtils$ServerVersion;", __args);
				// A null result from Java comes back as null.
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Util.VersionUtils.ServerVersion> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.util']/class[@name='VersionUtils$ServerVersion']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lmorpho/privomex/android/sdk/util/VersionUtils$ServerVersion;", "")]
			public static unsafe global::Ralsalio.Privomex.Android.Sdk.Util.VersionUtils.ServerVersion ValueOf (string? name)
			{
				// The string goes to the standard enum valueOf, which throws for names that match
				// no constant.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lmorpho/privomex/android/sdk/util/VersionUtils$ServerVersion;", __args);
					// Wraps the constant that was found; the name's local reference is deleted in
					// the finally block.
					return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Util.VersionUtils.ServerVersion> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.util']/class[@name='VersionUtils$ServerVersion']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lmorpho/privomex/android/sdk/util/VersionUtils$ServerVersion;", "")]
			public static unsafe global::Ralsalio.Privomex.Android.Sdk.Util.VersionUtils.ServerVersion[] Values ()
			{
				// Takes no arguments; the Java call returns a new array holding every constant.
				const string __id = "values.()[Lmorpho/privomex/android/sdk/util/VersionUtils$ServerVersion;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Copies the Java array into a managed ServerVersion array, in the Java
				// declaration order rather than the order of the properties above.
				return (global::Ralsalio.Privomex.Android.Sdk.Util.VersionUtils.ServerVersion[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Ralsalio.Privomex.Android.Sdk.Util.VersionUtils.ServerVersion));
			}

		}
	}
}
