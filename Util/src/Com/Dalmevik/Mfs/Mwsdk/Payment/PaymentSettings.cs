/*
 * Binds a Java class that has a public no-argument constructor and one static setting. The setting
 * is read as a Java byte by DisableDeactivationOnPosDisconnect and written as a Java boolean by
 * SetDisableDeactivationOnPosDisconnect. Both go through static JNI calls on the class, so neither
 * depends on any PaymentSettings instance.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Dalmevik.Mfs.Mwsdk.Payment
{
	/// <summary>
	/// <para>This class provides parameters used to customize the payment sdk. The behavior can be modified using different method of this class.</para>
	/// </summary>
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/payment/PaymentSettings", DoNotGenerateAcw=true)]
	public sealed class PaymentSettings : global::Java.Lang.Object {

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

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
		/// Wraps an existing Java PaymentSettings reference. The public constructor below is the
		/// one that creates a new Java object.
		/// </summary>
		internal PaymentSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/payment/PaymentSettings", typeof (PaymentSettings));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment']/class[@name='PaymentSettings']/constructor[@name='PaymentSettings' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PaymentSettings () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already bound to this wrapper, so creating
			// another one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance obtains the Java object for GetType(). SetHandle binds this
				// wrapper to it and takes over the local reference. FinishCreateInstance then
				// receives this already-bound wrapper, which is why the handle must be set between
				// the two calls.
				var __rm = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment']/class[@name='PaymentSettings']/method[@name='getDisableDeactivationOnPosDisconnect' and count(parameter)=0]"
		public static unsafe sbyte DisableDeactivationOnPosDisconnect {
			// The JNI signature ()B is a Java byte, so the getter returns an sbyte even though the
			// setter takes a bool. Callers must interpret the byte themselves rather than expect a
			// bool.
			[Register ("getDisableDeactivationOnPosDisconnect", "()B", "")]
			get {
				const string __id = "getDisableDeactivationOnPosDisconnect.()B";
				try {
					// Static call on the class: no instance is passed, so the result does not
					// depend on which PaymentSettings object, if any, exists.
					var __rm = _members.StaticMethods.InvokeSByteMethod (__id, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment']/class[@name='PaymentSettings']/method[@name='setDisableDeactivationOnPosDisconnect' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setDisableDeactivationOnPosDisconnect", "(Z)V", "")]
		public static unsafe void SetDisableDeactivationOnPosDisconnect (bool isdisableDeactivationOnPosDisconnect)
		{
			// Static setter with signature (Z)V. The managed bool is passed as a Java boolean, and
			// the call applies to the Java class as a whole, not to any one instance.
			const string __id = "setDisableDeactivationOnPosDisconnect.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (isdisableDeactivationOnPosDisconnect);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
			}
		}

	}
}
