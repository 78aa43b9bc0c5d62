/*
 * Gives C# the integer error codes of a Java class as compile-time constants, along with the JNI
 * peer members and a parameterless constructor that creates an instance of that class. All four
 * codes are negative, from -101 to -104. Because they are const, they are copied into calling code
 * at build time, and reading them never makes a JNI call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Cdcvm {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.cdcvm']/class[@name='DeviceCVMVerifyAdditionalErrors']"
	[global::Android.Runtime.Register("com/dalmevik/mfs/mwsdk/cdcvm/DeviceCVMVerifyAdditionalErrors", DoNotGenerateAcw=true)]
	public class DeviceCVMVerifyAdditionalErrors : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.cdcvm']/class[@name='DeviceCVMVerifyAdditionalErrors']/field[@name='DEVICE_SUSPICIOUS']"
		[Register ("DEVICE_SUSPICIOUS")]
		public const int DeviceSuspicious = (int) -104;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.cdcvm']/class[@name='DeviceCVMVerifyAdditionalErrors']/field[@name='PAYMENT_AUTHENTICATION_STATE_MANAGEMENT_ERROR']"
		[Register ("PAYMENT_AUTHENTICATION_STATE_MANAGEMENT_ERROR")]
		public const int PaymentAuthenticationStateManagementError = (int) -103;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.cdcvm']/class[@name='DeviceCVMVerifyAdditionalErrors']/field[@name='PAYMENT_BUSINESS_SERVICE_NULL_ERROR']"
		[Register ("PAYMENT_BUSINESS_SERVICE_NULL_ERROR")]
		public const int PaymentBusinessServiceNullError = (int) -101;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.cdcvm']/class[@name='DeviceCVMVerifyAdditionalErrors']/field[@name='PAYMENT_NO_ACTIVATED_SERVICE_ERROR']"
		[Register ("PAYMENT_NO_ACTIVATED_SERVICE_ERROR")]
		public const int PaymentNoActivatedServiceError = (int) -102;
		/// <summary>
		/// Peer table bound to the Java class name. The peer overrides and the constructor in this
		/// class all go through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/cdcvm/DeviceCVMVerifyAdditionalErrors", typeof (DeviceCVMVerifyAdditionalErrors));

		/// <summary>
		/// Raw JNI handle of the Java class, for other types in this assembly.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Points the base class at this class's member table.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// With ThresholdType, names the exact Java class and managed type this wrapper maps
			// to, so the base class can tell a plain wrapper from a managed subclass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java instance reaches C#; transfer decides whether the wrapper owns the JNI
		/// reference.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
			Justification = "The only use of the custom constructor is when the object was constructed from native.  The correct constructor will be preserved in that case.")]
		protected DeviceCVMVerifyAdditionalErrors (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.cdcvm']/class[@name='DeviceCVMVerifyAdditionalErrors']/constructor[@name='DeviceCVMVerifyAdditionalErrors' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
			Justification = "These members are marshaled [un]boxes which have this same warning on the constructor")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode",
			Justification = "These members are marshaled [un]boxes which require dynamic code, but this is unavoidable.")]
		public unsafe DeviceCVMVerifyAdditionalErrors () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means the Java object exists, so none is created here.
			if (Handle != IntPtr.Zero)
				return;

			// The "()V" signature with a null argument pointer selects the Java no-argument
			// constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// The handle must be set before FinishCreateInstance, which works on this wrapper.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}
}
