/*
 * Exposes a Java enum of registration transaction states to managed code as a sealed wrapper
 * class. Each status property reads the matching Java static field through the shared _members
 * table on every access. ValueOf and Values call the enum's static Java methods through that same
 * table. The runtime builds instances through the internal handle constructor, so managed code
 * gets them only from these members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Sdk.Data {
	[global::Android.Runtime.RegisterAttribute ("ralsalio/privomex/sdk/data/RegistrationTransactionStatus", DoNotGenerateAcw=true)]
	public sealed class RegistrationTransactionStatus : global::Java.Lang.Enum {
		[global::Android.Runtime.RegisterAttribute ("CANCELED")]
		public static global::Ralsalio.Privomex.Sdk.Data.RegistrationTransactionStatus Canceled {
			get {
				// Reads the static field by its name-and-type key on each access. TransferLocalRef
				// hands the returned local reference over to the wrapper lookup, so the reference
				// does not stay behind in the current JNI frame.
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.RegistrationTransactionStatus> (_members.StaticFields.GetObjectValue ("CANCELED.Lmorpho/privomex/sdk/data/RegistrationTransactionStatus;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("CREATED")]
		public static global::Ralsalio.Privomex.Sdk.Data.RegistrationTransactionStatus Created {
			get {
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.RegistrationTransactionStatus> (_members.StaticFields.GetObjectValue ("CREATED.Lmorpho/privomex/sdk/data/RegistrationTransactionStatus;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("FINISHED")]
		public static global::Ralsalio.Privomex.Sdk.Data.RegistrationTransactionStatus Finished {
			get {
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.RegistrationTransactionStatus> (_members.StaticFields.GetObjectValue ("FINISHED.Lmorpho/privomex/sdk/data/RegistrationTransactionStatus;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// JNI class handle of the Java enum, taken from the shared member table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, tells the binding runtime which Java class and managed
			// type this wrapper binds.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java enum constant. The transfer value says whether the wrapper takes
		/// over the reference it is given.
		/// </summary>
		internal RegistrationTransactionStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Per-class member table that caches the Java class lookup and the field and method IDs
		/// keyed by the strings in this file. Every JNI access in the class goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/sdk/data/RegistrationTransactionStatus", typeof (global::Ralsalio.Privomex.Sdk.Data.RegistrationTransactionStatus));

		[global::Android.Runtime.RegisterAttribute ("valueOf", "(Ljava/lang/String;)Lmorpho/privomex/sdk/data/RegistrationTransactionStatus;", "")]
		public static unsafe global::Ralsalio.Privomex.Sdk.Data.RegistrationTransactionStatus ValueOf (string name)
		{
			// The managed name becomes a Java string local reference that has to be released. The
			// finally frees it even when valueOf throws, as the Java enum does for a name that
			// matches no constant.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lmorpho/privomex/sdk/data/RegistrationTransactionStatus;", __args);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.RegistrationTransactionStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("values", "()[Lmorpho/privomex/sdk/data/RegistrationTransactionStatus;", "")]
		public static unsafe global::Ralsalio.Privomex.Sdk.Data.RegistrationTransactionStatus[] Values ()
		{
			const string __id = "values.()[Lmorpho/privomex/sdk/data/RegistrationTransactionStatus;";
			try {
				// The Java array from values() is converted into a managed array holding one
				// wrapper per constant, and TransferLocalRef releases the array's local reference.
				return (global::Ralsalio.Privomex.Sdk.Data.RegistrationTransactionStatus[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Ralsalio.Privomex.Sdk.Data.RegistrationTransactionStatus));
			} finally {
			}
		}

	}
}
