/*
 * Gives .NET a peer for a Java class so managed code can create an instance and call B, which
 * forwards a NetworkParameter to Java and gets back a Java.Lang.Void. Creation and calls both go
 * through the one static _members table built from the Java class path, which also backs the
 * override properties the runtime queries. In the reverse direction, a managed override of B is
 * reached from Java through the static callback, whose delegate is created on first request and
 * then cached.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.Face.Face_device {
	// Metadata.xml XPath class reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.logical_operations.face.face_device']/class[@name='LogicRequestApproveRegistrationFaceDevice']"
	[global::Android.Runtime.Register ("ralsalio/privomex/android/sdk/network/logical_operations/face/face_device/LogicRequestApproveRegistrationFaceDevice", DoNotGenerateAcw=true)]
	public class LogicRequestApproveRegistrationFaceDevice : global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.AbstractLogicRequest {
		/// <summary>
		/// Shared by every instance and member; the Java class path it is given must match the Java
		/// class exactly, or class and method lookups fail.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/android/sdk/network/logical_operations/face/face_device/LogicRequestApproveRegistrationFaceDevice", typeof (LogicRequestApproveRegistrationFaceDevice));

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

		/// <summary>
		/// Lets the runtime wrap a Java object that already exists without creating a new one;
		/// transfer decides who owns the passed reference.
		/// </summary>
		protected LogicRequestApproveRegistrationFaceDevice (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.logical_operations.face.face_device']/class[@name='LogicRequestApproveRegistrationFaceDevice']/constructor[@name='LogicRequestApproveRegistrationFaceDevice' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe LogicRequestApproveRegistrationFaceDevice () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base was called with IntPtr.Zero, so a non-zero Handle means a Java object is
			// already bound and creating another would replace it.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// this.GetType() rather than this class's own type, so a subclass gets an instance
				// of its own Java class.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// The peer takes ownership of the new local reference here, so this method must
				// not release it.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		static Delegate? cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
#pragma warning disable 0169
		/// <summary>
		/// Named in B's Register attribute; the runtime calls it when registering native methods
		/// for a subclass that overrides B, and it returns the cached delegate.
		/// </summary>
		static Delegate GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler ()
		{
			if (cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_ == null)
				cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_);
			return cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
		}

		/// <summary>
		/// Entry point for Java calls to b; jnienv is the JNI environment, native__this the Java
		/// receiver and native_p0 the argument.
		/// </summary>
		static IntPtr n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.Face.Face_device.LogicRequestApproveRegistrationFaceDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Going through the virtual B means a managed override runs; the result becomes a new
			// local reference for Java, or IntPtr.Zero when it is null.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.B (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.logical_operations.face.face_device']/class[@name='LogicRequestApproveRegistrationFaceDevice']/method[@name='b' and count(parameter)=1 and parameter[1][@type='ralsalio.privomex.android.sdk.network.NetworkParameter']]"
		[global::Android.Runtime.Register ("b", "(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Ljava/lang/Void;", "GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support generating the Java to .NET mappings for SDK bindings providing separate Java files.")]
		public virtual unsafe global::Java.Lang.Void? B (global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The string pairs the method name with its JNI signature and must match the Java
				// method exactly; the call dispatches virtually.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("b.(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Ljava/lang/Void;", this, __args);
				// The wrapper takes ownership of the returned local reference and releases it; a
				// null reference gives null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Void> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 from being collected while Java still uses its handle.
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
