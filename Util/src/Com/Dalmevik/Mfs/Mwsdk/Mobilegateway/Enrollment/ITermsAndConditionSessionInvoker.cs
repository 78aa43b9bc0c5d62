/*
 * Wraps a Java object implementing the TermsAndConditionSession interface. The interface has no
 * methods here, so the invoker only validates the handle's type, keeps a global reference to its
 * runtime class, and releases that reference when disposed.
 */
using System;
using Android.Runtime;

namespace Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.mobilegateway.enrollment']/interface[@name='TermsAndConditionSession']"
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/mobilegateway/enrollment/TermsAndConditionSession", DoNotGenerateAcw=true)]
	internal class ITermsAndConditionSessionInvoker : global::Java.Lang.Object, global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ITermsAndConditionSession {

		/// <summary>
		/// Peer member table for the TermsAndConditionSession interface, shared by all instances.
		/// It supplies both the class handle Validate checks against and the managed peer type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/mobilegateway/enrollment/TermsAndConditionSession", typeof (ITermsAndConditionSessionInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class. Nothing in this type calls
		/// methods through it; it backs ThresholdClass and is freed in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ITermsAndConditionSession GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ITermsAndConditionSession> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// The type check runs before the base constructor stores the handle, so a mismatched
			// object throws InvalidCastException with its real Java class name and no peer is
			// created.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.dalmevik.mfs.mwsdk.mobilegateway.enrollment.TermsAndConditionSession"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after deletion keeps a repeated Dispose from deleting the global reference
			// twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITermsAndConditionSessionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one for the instance's lifetime
			// and then freed right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

	}
}
