/*
 * Mirrors a Java enum of eight transaction kinds, from Unknown through DeleteKeyring, for managed
 * callers. Every static property reads its Java static field through _members at call time and
 * wraps the result. ValueOf and Values forward to the enum's own static methods. All traffic goes
 * through the one static JniPeerMembers instance, which as a static readonly field is set up
 * during the type's static initialisation, before these members can use it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Sdk.Data {
	[global::Android.Runtime.Register ("ralsalio/privomex/sdk/data/TransactionType", DoNotGenerateAcw=true)]
	public sealed class TransactionType : global::Java.Lang.Enum {


		/// <summary>
		/// Each property like this one costs a JNI round trip per read, so code that checks a
		/// constant in a tight loop can hold it in a local.
		/// </summary>
		[Register ("UNKNOWN")]
		public static global::Ralsalio.Privomex.Sdk.Data.TransactionType Unknown {
			get {
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.TransactionType> (_members.StaticFields.GetObjectValue ("UNKNOWN.Lmorpho/privomex/sdk/data/TransactionType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("AUTHENTICATION")]
		public static global::Ralsalio.Privomex.Sdk.Data.TransactionType Authentication {
			get {
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.TransactionType> (_members.StaticFields.GetObjectValue ("AUTHENTICATION.Lmorpho/privomex/sdk/data/TransactionType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("OFFLINE_AUTHENTICATION")]
		public static global::Ralsalio.Privomex.Sdk.Data.TransactionType OfflineAuthentication {
			get {
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.TransactionType> (_members.StaticFields.GetObjectValue ("OFFLINE_AUTHENTICATION.Lmorpho/privomex/sdk/data/TransactionType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("REGISTRATION")]
		public static global::Ralsalio.Privomex.Sdk.Data.TransactionType Registration {
			get {
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.TransactionType> (_members.StaticFields.GetObjectValue ("REGISTRATION.Lmorpho/privomex/sdk/data/TransactionType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ROAMING")]
		public static global::Ralsalio.Privomex.Sdk.Data.TransactionType Roaming {
			get {
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.TransactionType> (_members.StaticFields.GetObjectValue ("ROAMING.Lmorpho/privomex/sdk/data/TransactionType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SIGNATURE")]
		public static global::Ralsalio.Privomex.Sdk.Data.TransactionType Signature {
			get {
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.TransactionType> (_members.StaticFields.GetObjectValue ("SIGNATURE.Lmorpho/privomex/sdk/data/TransactionType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("UPDATE_AF")]
		public static global::Ralsalio.Privomex.Sdk.Data.TransactionType UpdateAf {
			get {
				// Underscored field names such as UPDATE_AF must be spelled exactly as in Java
				// inside the key string. A mismatch only shows up when the field read fails at run
				// time.
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.TransactionType> (_members.StaticFields.GetObjectValue ("UPDATE_AF.Lmorpho/privomex/sdk/data/TransactionType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("DELETE_KEYRING")]
		public static global::Ralsalio.Privomex.Sdk.Data.TransactionType DeleteKeyring {
			get {
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.TransactionType> (_members.StaticFields.GetObjectValue ("DELETE_KEYRING.Lmorpho/privomex/sdk/data/TransactionType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the same static _members as every other member, so instance calls made by
			// the base class resolve against this Java class.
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
		/// Reached by the runtime when it wraps a Java reference of this class. Because it is
		/// internal, other assemblies cannot build a wrapper directly.
		/// </summary>
		internal TransactionType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once per type from the Java class name and this managed type. JNI finds the class
		/// by that name, so it must match the Java package path.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("ralsalio/privomex/sdk/data/TransactionType", typeof (TransactionType));

		[Register ("valueOf", "(Ljava/lang/String;)Lmorpho/privomex/sdk/data/TransactionType;", "")]
		public static unsafe global::Ralsalio.Privomex.Sdk.Data.TransactionType? ValueOf (string name)
		{
			// Method name plus JNI signature; the signature picks the overload that takes one
			// String.
			const string __id = "valueOf.(Ljava/lang/String;)Lmorpho/privomex/sdk/data/TransactionType;";
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// One stack slot holds the string handle for the length of the call, and nothing
				// outlives this frame.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// A zero handle from Java becomes a null wrapper here, which matches the nullable
				// return type.
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.TransactionType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[Register ("values", "()[Lmorpho/privomex/sdk/data/TransactionType;", "")]
		public static unsafe global::Ralsalio.Privomex.Sdk.Data.TransactionType[] Values ()
		{
			const string __id = "values.()[Lmorpho/privomex/sdk/data/TransactionType;";
			// Calls values with no arguments, hence the null argument pointer, and casts the array
			// that GetArray builds back to the enum's managed array type.
			return (global::Ralsalio.Privomex.Sdk.Data.TransactionType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Ralsalio.Privomex.Sdk.Data.TransactionType));
		}

	}
}
