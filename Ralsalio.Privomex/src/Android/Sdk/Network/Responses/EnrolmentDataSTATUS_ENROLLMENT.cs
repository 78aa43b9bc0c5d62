/*
 * Binds the status values of a Java enum, mapping its upper-case constants to Pascal-case
 * properties, using the same JNI pattern as the message-code enum. Each property reads its Java
 * static field on every access and wraps the returned reference. Lookups by name and the full list
 * go through the enum's own valueOf and values methods, so the managed side only ever holds
 * constants the Java class defines.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Android.Sdk.Network.Responses
{
	/// <java-name>ralsalio/privomex/android/sdk/network/responses/IEnrolmentData$STATUS_ENROLLMENT</java-name>
	[global::Android.Runtime.Register ("ralsalio/privomex/android/sdk/network/responses/IEnrolmentData$STATUS_ENROLLMENT", DoNotGenerateAcw=true)]
	public sealed class EnrolmentDataSTATUS_ENROLLMENT : global::Java.Lang.Enum {

		/// <summary>
		/// The attribute records the Java constant's identifier; the managed property name is
		/// independent of it, so renaming the property does not change which field is read.
		/// </summary>
		[global::Android.Runtime.Register ("ACCEPTED")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.Responses.EnrolmentDataSTATUS_ENROLLMENT Accepted {
			get {
				// The lookup key is the constant name, a dot, then its JNI type descriptor; the
				// field read fails if either part does not match the Java field.
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Responses.EnrolmentDataSTATUS_ENROLLMENT>(_members.StaticFields.GetObjectValue ("ACCEPTED.Lmorpho/privomex/android/sdk/network/responses/IEnrolmentData$STATUS_ENROLLMENT;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ERROR")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.Responses.EnrolmentDataSTATUS_ENROLLMENT Error {
			get {
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Responses.EnrolmentDataSTATUS_ENROLLMENT>(_members.StaticFields.GetObjectValue ("ERROR.Lmorpho/privomex/android/sdk/network/responses/IEnrolmentData$STATUS_ENROLLMENT;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("INSUFFICIENT_SAMPLE")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.Responses.EnrolmentDataSTATUS_ENROLLMENT InsufficientSample {
			get {
				// The multi-word Java name becomes InsufficientSample in managed code, but the
				// lookup string keeps the Java spelling with its underscore.
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Responses.EnrolmentDataSTATUS_ENROLLMENT>(_members.StaticFields.GetObjectValue ("INSUFFICIENT_SAMPLE.Lmorpho/privomex/android/sdk/network/responses/IEnrolmentData$STATUS_ENROLLMENT;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("REJECTED")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.Responses.EnrolmentDataSTATUS_ENROLLMENT Rejected {
			get {
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Responses.EnrolmentDataSTATUS_ENROLLMENT>(_members.StaticFields.GetObjectValue ("REJECTED.Lmorpho/privomex/android/sdk/network/responses/IEnrolmentData$STATUS_ENROLLMENT;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("UNKNOWN")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.Responses.EnrolmentDataSTATUS_ENROLLMENT Unknown {
			get {
				// Callers checking a status many times can keep the returned object, because this
				// getter repeats the JNI field read on each call.
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Responses.EnrolmentDataSTATUS_ENROLLMENT>(_members.StaticFields.GetObjectValue ("UNKNOWN.Lmorpho/privomex/android/sdk/network/responses/IEnrolmentData$STATUS_ENROLLMENT;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Class handle from the same member table as the constants, so it refers to the class
		/// those fields are read from.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base class this type's member table for any lookups it performs.
		/// </summary>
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
		/// Wraps a Java reference that already exists; with no public constructor, statuses are
		/// never created on the managed side.
		/// </summary>
		internal EnrolmentDataSTATUS_ENROLLMENT (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The JNI class name here drives every lookup in this type and must match the Java class
		/// exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/android/sdk/network/responses/IEnrolmentData$STATUS_ENROLLMENT", typeof (EnrolmentDataSTATUS_ENROLLMENT));
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lmorpho/privomex/android/sdk/network/responses/IEnrolmentData$STATUS_ENROLLMENT;", "")]
		public static unsafe global::Ralsalio.Privomex.Android.Sdk.Network.Responses.EnrolmentDataSTATUS_ENROLLMENT ValueOf (string name)
		{
			// This Java string local reference has no managed owner and is deleted in the finally
			// block.
			global::System.IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				const int __claimed = 1;
				JniArgumentValue* __args = stackalloc JniArgumentValue [__claimed];
				__args [0] = new JniArgumentValue (native_name);
				// Passes the single String argument to the static valueOf; an unknown name makes
				// Java throw, and that exception propagates.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lmorpho/privomex/android/sdk/network/responses/IEnrolmentData$STATUS_ENROLLMENT;", __args);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Responses.EnrolmentDataSTATUS_ENROLLMENT>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting here, not after the return, also covers the path where valueOf throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lmorpho/privomex/android/sdk/network/responses/IEnrolmentData$STATUS_ENROLLMENT;", "")]
		public static unsafe global::Ralsalio.Privomex.Android.Sdk.Network.Responses.EnrolmentDataSTATUS_ENROLLMENT[] Values ()
		{
			var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lmorpho/privomex/android/sdk/network/responses/IEnrolmentData$STATUS_ENROLLMENT;", null);
			// The Java array's local reference is released by GetArray once its elements have been
			// wrapped into the managed array.
			return (global::Ralsalio.Privomex.Android.Sdk.Network.Responses.EnrolmentDataSTATUS_ENROLLMENT[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::Ralsalio.Privomex.Android.Sdk.Network.Responses.EnrolmentDataSTATUS_ENROLLMENT));
		}

	}
}
