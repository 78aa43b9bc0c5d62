/*
 * Exposes a Java enum to managed code as a sealed subclass of Java.Lang.Enum whose constants,
 * valueOf and values calls all cross JNI at call time. Every constant, class lookup and static
 * call goes through the single static _members table. That table is keyed by the Java class name
 * and resolves static fields and methods by name-plus-signature strings. This class keeps no copy
 * of any constant: each read fetches the Java static field again and wraps the returned local
 * reference, handing responsibility for that reference to GetObject. Instances come only from Java
 * references, through the internal handle constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Android.Sdk.Network.Responses
{
	/// <java-name>ralsalio/privomex/android/sdk/network/responses/IEnrolmentData$MESSAGE_CODE_ENROLLMENT</java-name>
	[global::Android.Runtime.Register ("ralsalio/privomex/android/sdk/network/responses/IEnrolmentData$MESSAGE_CODE_ENROLLMENT", DoNotGenerateAcw=true)]
	public sealed class EnrolmentDataMESSAGE_CODE_ENROLLMENT : global::Java.Lang.Enum {

		/// <summary>
		/// Read-only constant bound to the Java static field "a"; the getters of B through H are
		/// identical except for the field name in the lookup string.
		/// </summary>
		[global::Android.Runtime.Register ("a")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.Responses.EnrolmentDataMESSAGE_CODE_ENROLLMENT A {
			get {
				// GetObjectValue returns the field's current value as a local reference; passing
				// its Handle with TransferLocalRef lets GetObject wrap it and take over deleting
				// that reference, so no cleanup is needed in the getter.
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Responses.EnrolmentDataMESSAGE_CODE_ENROLLMENT>(_members.StaticFields.GetObjectValue ("a.Lmorpho/privomex/android/sdk/network/responses/IEnrolmentData$MESSAGE_CODE_ENROLLMENT;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("b")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.Responses.EnrolmentDataMESSAGE_CODE_ENROLLMENT B {
			get {
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Responses.EnrolmentDataMESSAGE_CODE_ENROLLMENT>(_members.StaticFields.GetObjectValue ("b.Lmorpho/privomex/android/sdk/network/responses/IEnrolmentData$MESSAGE_CODE_ENROLLMENT;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("c")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.Responses.EnrolmentDataMESSAGE_CODE_ENROLLMENT C {
			get {
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Responses.EnrolmentDataMESSAGE_CODE_ENROLLMENT>(_members.StaticFields.GetObjectValue ("c.Lmorpho/privomex/android/sdk/network/responses/IEnrolmentData$MESSAGE_CODE_ENROLLMENT;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("d")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.Responses.EnrolmentDataMESSAGE_CODE_ENROLLMENT D {
			get {
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Responses.EnrolmentDataMESSAGE_CODE_ENROLLMENT>(_members.StaticFields.GetObjectValue ("d.Lmorpho/privomex/android/sdk/network/responses/IEnrolmentData$MESSAGE_CODE_ENROLLMENT;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("e")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.Responses.EnrolmentDataMESSAGE_CODE_ENROLLMENT E {
			get {
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Responses.EnrolmentDataMESSAGE_CODE_ENROLLMENT>(_members.StaticFields.GetObjectValue ("e.Lmorpho/privomex/android/sdk/network/responses/IEnrolmentData$MESSAGE_CODE_ENROLLMENT;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("f")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.Responses.EnrolmentDataMESSAGE_CODE_ENROLLMENT F {
			get {
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Responses.EnrolmentDataMESSAGE_CODE_ENROLLMENT>(_members.StaticFields.GetObjectValue ("f.Lmorpho/privomex/android/sdk/network/responses/IEnrolmentData$MESSAGE_CODE_ENROLLMENT;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("g")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.Responses.EnrolmentDataMESSAGE_CODE_ENROLLMENT G {
			get {
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Responses.EnrolmentDataMESSAGE_CODE_ENROLLMENT>(_members.StaticFields.GetObjectValue ("g.Lmorpho/privomex/android/sdk/network/responses/IEnrolmentData$MESSAGE_CODE_ENROLLMENT;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("h")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.Responses.EnrolmentDataMESSAGE_CODE_ENROLLMENT H {
			get {
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Responses.EnrolmentDataMESSAGE_CODE_ENROLLMENT>(_members.StaticFields.GetObjectValue ("h.Lmorpho/privomex/android/sdk/network/responses/IEnrolmentData$MESSAGE_CODE_ENROLLMENT;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides the inherited class_ref with the handle of this enum's Java class as resolved by
		/// _members, so code in this type that needs the class reference gets this class and not a
		/// base one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object machinery this type's member table, so lookups it makes
		/// resolve against the enum class; the attributes only hide the member from debuggers and
		/// editors.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class and, below, the managed type that the base class treats as this binding's
		/// own; both come from _members so they cannot drift from the registered class name.
		/// </summary>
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
		/// The only constructor: it wraps an existing Java reference, and transfer states how
		/// ownership of that reference is handled; no public constructor exists because every
		/// instance originates in Java.
		/// </summary>
		internal EnrolmentDataMESSAGE_CODE_ENROLLMENT (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Initialised once, when the type is first used; the class name string must match the Java
		/// class exactly, since every field and method lookup in this type is resolved against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/android/sdk/network/responses/IEnrolmentData$MESSAGE_CODE_ENROLLMENT", typeof (EnrolmentDataMESSAGE_CODE_ENROLLMENT));
		/// <summary>
		/// Returns the constant whose Java name equals name by calling the enum's static valueOf; a
		/// name that matches no constant makes the Java method throw, and that exception reaches
		/// the caller.
		/// </summary>
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lmorpho/privomex/android/sdk/network/responses/IEnrolmentData$MESSAGE_CODE_ENROLLMENT;", "")]
		public static unsafe global::Ralsalio.Privomex.Android.Sdk.Network.Responses.EnrolmentDataMESSAGE_CODE_ENROLLMENT ValueOf (string name)
		{
			// Copies the managed string into a new Java string local reference, which is not
			// wrapped in a managed peer and so must be deleted by hand.
			global::System.IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				const int __claimed = 1;
				// One stack-allocated slot, matching the single String parameter in the signature;
				// stackalloc is why the method is marked unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [__claimed];
				__args [0] = new JniArgumentValue (native_name);
				// The key is the Java method name, a dot, then its JNI signature; both halves must
				// match the Java declaration.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lmorpho/privomex/android/sdk/network/responses/IEnrolmentData$MESSAGE_CODE_ENROLLMENT;", __args);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Responses.EnrolmentDataMESSAGE_CODE_ENROLLMENT>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when valueOf throws, so the Java string reference never outlives the
				// call.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Returns the Java enum's constants in declaration order as a new managed array built from
		/// what the static values method returns.
		/// </summary>
		[global::Android.Runtime.Register ("values", "()[Lmorpho/privomex/android/sdk/network/responses/IEnrolmentData$MESSAGE_CODE_ENROLLMENT;", "")]
		public static unsafe global::Ralsalio.Privomex.Android.Sdk.Network.Responses.EnrolmentDataMESSAGE_CODE_ENROLLMENT[] Values ()
		{
			// Null arguments because values takes no parameters.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lmorpho/privomex/android/sdk/network/responses/IEnrolmentData$MESSAGE_CODE_ENROLLMENT;", null);
			// GetArray wraps each Java element into a managed array of this type and, with
			// TransferLocalRef, also releases the local reference to the Java array; edits to the
			// returned array change neither Java nor later results.
			return (global::Ralsalio.Privomex.Android.Sdk.Network.Responses.EnrolmentDataMESSAGE_CODE_ENROLLMENT[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::Ralsalio.Privomex.Android.Sdk.Network.Responses.EnrolmentDataMESSAGE_CODE_ENROLLMENT));
		}

	}
}
