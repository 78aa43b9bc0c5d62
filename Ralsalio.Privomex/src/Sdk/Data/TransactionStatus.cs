/*
 * Wraps a Java enum with four constants so managed code can read them and call the enum's valueOf
 * and values methods over JNI. Nothing is cached in managed fields. Each constant property and
 * each static method goes through the shared _members table to reach the Java class, then turns
 * the returned local reference into a managed wrapper. The Java runtime keeps the constant set,
 * and this type supplies the wiring that maps between the two sides.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Sdk.Data {
	[global::Android.Runtime.Register ("ralsalio/privomex/sdk/data/TransactionStatus", DoNotGenerateAcw=true)]
	public sealed class TransactionStatus : global::Java.Lang.Enum {


		[Register ("UNKNOWN")]
		public static global::Ralsalio.Privomex.Sdk.Data.TransactionStatus Unknown {
			get {
				// The lookup key joins the Java field name with its JNI type signature.
				// GetObjectValue yields a local reference, and TransferLocalRef hands it to the
				// wrapper so it is released after wrapping instead of piling up on every read.
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.TransactionStatus> (_members.StaticFields.GetObjectValue ("UNKNOWN.Lmorpho/privomex/sdk/data/TransactionStatus;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CREATED")]
		public static global::Ralsalio.Privomex.Sdk.Data.TransactionStatus Created {
			get {
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.TransactionStatus> (_members.StaticFields.GetObjectValue ("CREATED.Lmorpho/privomex/sdk/data/TransactionStatus;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("FINISHED")]
		public static global::Ralsalio.Privomex.Sdk.Data.TransactionStatus Finished {
			get {
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.TransactionStatus> (_members.StaticFields.GetObjectValue ("FINISHED.Lmorpho/privomex/sdk/data/TransactionStatus;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CANCELED")]
		public static global::Ralsalio.Privomex.Sdk.Data.TransactionStatus Canceled {
			get {
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.TransactionStatus> (_members.StaticFields.GetObjectValue ("CANCELED.Lmorpho/privomex/sdk/data/TransactionStatus;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Java class handle resolved by _members, exposed inside the assembly for code that must
		/// name this class directly.
		/// </summary>
		internal static IntPtr class_ref {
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
			// Together with ThresholdClass, tells the base object machinery which Java class and
			// managed type this wrapper stands for.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether the new wrapper takes over that
		/// reference or leaves it with the caller.
		/// </summary>
		internal TransactionStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members =  new XAPeerMembers ("ralsalio/privomex/sdk/data/TransactionStatus", typeof (TransactionStatus));

		[Register ("valueOf", "(Ljava/lang/String;)Lmorpho/privomex/sdk/data/TransactionStatus;", "")]
		public static unsafe global::Ralsalio.Privomex.Sdk.Data.TransactionStatus? ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lmorpho/privomex/sdk/data/TransactionStatus;";
			// The Java string is a local reference owned here. The finally below deletes it even
			// when valueOf throws, as Java's Enum.valueOf does for a name that matches no
			// constant.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.TransactionStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[Register ("values", "()[Lmorpho/privomex/sdk/data/TransactionStatus;", "")]
		public static unsafe global::Ralsalio.Privomex.Sdk.Data.TransactionStatus[] Values ()
		{
			const string __id = "values.()[Lmorpho/privomex/sdk/data/TransactionStatus;";
			// GetArray copies the array from the Java values call into a managed array of
			// wrappers, in declaration order. TransferLocalRef then releases the Java array
			// reference.
			return (global::Ralsalio.Privomex.Sdk.Data.TransactionStatus[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Ralsalio.Privomex.Sdk.Data.TransactionStatus));
		}

	}
}
