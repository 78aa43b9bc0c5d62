/*
 * Binds a Java class to a .NET peer so managed code can create it and call B, which passes a
 * NetworkParameter to the Java method b and returns the result as an IEnrolmentData. One static
 * _members table, built from the Java class path, serves the constructor, the call to b and the
 * override properties. A managed subclass that overrides B is reachable from Java through the
 * static callback, whose delegate the handler getter creates on first use and then reuses.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.Finger {
	// Metadata.xml XPath class reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.logical_operations.finger']/class[@name='LogicRequestUpdateFinger']"
	[global::Android.Runtime.Register ("ralsalio/privomex/android/sdk/network/logical_operations/finger/LogicRequestUpdateFinger", DoNotGenerateAcw=true)]
	public class LogicRequestUpdateFinger : global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.AbstractLogicRequest {
		/// <summary>
		/// Resolved by the Java class path and shared across instances; if the path does not name
		/// the Java class exactly, class and method lookups fail.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/android/sdk/network/logical_operations/finger/LogicRequestUpdateFinger", typeof (LogicRequestUpdateFinger));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support generating the Java to .NET mappings for SDK bindings providing separate Java files.")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Along with ThresholdType, identifies the Java class and .NET type this binding stands
		/// for, so the runtime can tell when an instance is a managed subclass.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support generating the Java to .NET mappings for SDK bindings providing separate Java files.")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support generating the Java to .NET mappings for SDK bindings providing separate Java files.")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected LogicRequestUpdateFinger (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.logical_operations.finger']/class[@name='LogicRequestUpdateFinger']/constructor[@name='LogicRequestUpdateFinger' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe LogicRequestUpdateFinger () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Non-zero only when a Java object is already bound to this instance, in which case
			// creating another would replace it.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// this.GetType() makes a managed subclass create an instance of its own Java
				// class.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// TransferLocalRef moves ownership of the new local reference to this peer.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		static Delegate? cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
#pragma warning disable 0169
		/// <summary>
		/// Named in B's Register attribute; the runtime calls it when registering native methods
		/// for a subclass that overrides B.
		/// </summary>
		static Delegate GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler ()
		{
			if (cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_ == null)
				cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_);
			return cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
		}

		/// <summary>
		/// Called from Java for b; it maps the receiver and argument handles to managed objects and
		/// calls the virtual B so the override runs.
		/// </summary>
		static IntPtr n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.Finger.LogicRequestUpdateFinger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The IEnrolmentData result becomes a new local reference for Java, or IntPtr.Zero
			// when B returns null.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.B (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.logical_operations.finger']/class[@name='LogicRequestUpdateFinger']/method[@name='b' and count(parameter)=1 and parameter[1][@type='ralsalio.privomex.android.sdk.network.NetworkParameter']]"
		[global::Android.Runtime.Register ("b", "(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Lmorpho/privomex/android/sdk/network/responses/IEnrolmentData;", "GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support generating the Java to .NET mappings for SDK bindings providing separate Java files.")]
		public virtual unsafe global::Ralsalio.Privomex.Android.Sdk.Network.Responses.IEnrolmentData? B (global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null p0 goes to Java as a null reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The key is the method name plus JNI signature, including the IEnrolmentData
				// return type; it must match the Java method or the lookup fails.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("b.(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Lmorpho/privomex/android/sdk/network/responses/IEnrolmentData;", this, __args);
				// Wraps the returned reference as IEnrolmentData, taking ownership of the local
				// reference; a null reference gives null.
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Responses.IEnrolmentData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 alive until Java returns, even if the call throws.
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
