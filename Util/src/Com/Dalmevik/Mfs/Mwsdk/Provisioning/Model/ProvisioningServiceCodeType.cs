/*
 * Exposes the ACTIVATION_CODE and MOBILE_PIN constants of a Java enum as C# static properties, and
 * its static valueOf and values methods as ValueOf and Values. All of them reach Java over JNI
 * through the one _members table. Each reads a static field or invokes a static method by name and
 * signature, then wraps the local reference that comes back.
 */
using Android.Runtime;
using Com.Dalmevik.Mfs.Mwsdk.Utils;
using Java.Interop;
using System;

namespace Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model {
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceCodeType", DoNotGenerateAcw=true)]
	public sealed class ProvisioningServiceCodeType : global::Java.Lang.Enum {


		[global::Android.Runtime.Register ("ACTIVATION_CODE")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceCodeType ActivationCode {
			// Not cached: each get performs a JNI static-field read and hands the local reference
			// to GetObject with TransferLocalRef.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceCodeType> (_members.StaticFields.GetObjectValue ("ACTIVATION_CODE.Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceCodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("MOBILE_PIN")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceCodeType MobilePin {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceCodeType> (_members.StaticFields.GetObjectValue ("MOBILE_PIN.Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceCodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Returns the class handle taken from _members at call time, the same value that
		/// ThresholdClass reports.
		/// </summary>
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
		/// Internal so that only the runtime creates wrappers, around Java objects it already
		/// holds; transfer tells whether the reference passes to the wrapper.
		/// </summary>
		internal ProvisioningServiceCodeType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceCodeType;", "")]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceCodeType ValueOf (string name)
		{
			// This method owns the local reference and deletes it in finally, so it does not leak
			// on a normal return or on a Java exception from valueOf.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// The lookup key combines the Java method name with its JNI signature.
				// ValueOf("MOBILE_PIN") returns the same constant that MobilePin reads, and any
				// other spelling makes the Java call throw.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceCodeType;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceCodeType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceCodeType;", "")]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceCodeType[] Values ()
		{
			// A null argument list suits values(), which takes no arguments. The result is a new
			// Java array on each call, converted into managed wrappers.
			return (global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceCodeType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceCodeType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.ProvisioningServiceCodeType));
		}

		/// <summary>
		/// Names the Java class by its JNI path and pairs it with the managed type that
		/// ThresholdType returns.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceCodeType", typeof (ProvisioningServiceCodeType));
	}
}
