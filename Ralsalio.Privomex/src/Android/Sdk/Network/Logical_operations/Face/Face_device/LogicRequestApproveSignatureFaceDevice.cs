/*
 * Binds a Java class to a .NET peer type so managed code can construct it and call B, passing a
 * NetworkParameter into the Java method b and receiving a Java.Lang.Void. A single static _members
 * table, created from the Java class path, is the route for construction, for the call to b, and
 * for the class and type the override properties report. Java can also call into managed code:
 * when a subclass overrides B, the static callback receives the JNI handles, turns them into
 * managed objects and invokes B.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.Face.Face_device {
	// Metadata.xml XPath class reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.logical_operations.face.face_device']/class[@name='LogicRequestApproveSignatureFaceDevice']"
	[global::Android.Runtime.Register ("ralsalio/privomex/android/sdk/network/logical_operations/face/face_device/LogicRequestApproveSignatureFaceDevice", DoNotGenerateAcw=true)]
	public class LogicRequestApproveSignatureFaceDevice : global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.AbstractLogicRequest {
		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/android/sdk/network/logical_operations/face/face_device/LogicRequestApproveSignatureFaceDevice", typeof (LogicRequestApproveSignatureFaceDevice));

		/// <summary>
		/// Hides the inherited class_ref, so lookups through this type return this Java class's
		/// handle.
		/// </summary>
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
		/// Reports this Java class's handle, which the runtime uses together with ThresholdType to
		/// tell this binding apart from a managed subclass.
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

		/// <summary>
		/// Used to wrap an existing Java object; with DoNotTransfer the caller keeps its reference,
		/// with TransferLocalRef the peer takes it over.
		/// </summary>
		protected LogicRequestApproveSignatureFaceDevice (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.logical_operations.face.face_device']/class[@name='LogicRequestApproveSignatureFaceDevice']/constructor[@name='LogicRequestApproveSignatureFaceDevice' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe LogicRequestApproveSignatureFaceDevice () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Starts creation with the runtime type and the no-argument constructor signature
				// "()V", so subclasses get their own Java class.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs after the handle is set, completing construction of the Java object bound
				// to this peer.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached per type once the handler getter creates it; null before that.
		/// </summary>
		static Delegate? cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
#pragma warning disable 0169
		static Delegate GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler ()
		{
			if (cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_ == null)
				cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_);
			return cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
		}

		static IntPtr n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer because the receiver's reference belongs to the calling Java frame,
			// not to this peer.
			var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.Face.Face_device.LogicRequestApproveSignatureFaceDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Converts B's result to a local reference the Java caller owns; a null result returns
			// IntPtr.Zero.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.B (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.logical_operations.face.face_device']/class[@name='LogicRequestApproveSignatureFaceDevice']/method[@name='b' and count(parameter)=1 and parameter[1][@type='ralsalio.privomex.android.sdk.network.NetworkParameter']]"
		[global::Android.Runtime.Register ("b", "(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Ljava/lang/Void;", "GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support generating the Java to .NET mappings for SDK bindings providing separate Java files.")]
		public virtual unsafe global::Java.Lang.Void? B (global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter? p0)
		{
			try {
				// Single argument slot on the stack; it needs no freeing.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Sends a null Java reference when p0 is null; otherwise its Handle, reached
				// through the Java.Lang.Object cast.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Virtual dispatch on this Java object, so an override of b in a Java subclass
				// runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("b.(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Ljava/lang/Void;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Void> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// In finally so it runs on exceptions too, keeping p0 alive until the Java call
				// has returned.
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
