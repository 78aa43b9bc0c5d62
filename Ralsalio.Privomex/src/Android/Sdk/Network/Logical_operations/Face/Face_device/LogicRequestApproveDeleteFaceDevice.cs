/*
 * Exposes a Java class to .NET so managed code can create it and call B, which passes a
 * NetworkParameter to the Java method b and returns a Java.Lang.Void. The static _members table,
 * keyed by the Java class path, serves the constructor, B and the override properties alike, so
 * all of them resolve against the same Java class. If a managed subclass overrides B, Java calls
 * into it through the static callback, registered via the handler getter named in B's Register
 * attribute.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.Face.Face_device {
	// Metadata.xml XPath class reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.logical_operations.face.face_device']/class[@name='LogicRequestApproveDeleteFaceDevice']"
	[global::Android.Runtime.Register ("ralsalio/privomex/android/sdk/network/logical_operations/face/face_device/LogicRequestApproveDeleteFaceDevice", DoNotGenerateAcw=true)]
	public class LogicRequestApproveDeleteFaceDevice : global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.AbstractLogicRequest {
		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/android/sdk/network/logical_operations/face/face_device/LogicRequestApproveDeleteFaceDevice", typeof (LogicRequestApproveDeleteFaceDevice));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overriding this makes JNI calls issued by the base class on this instance resolve
		/// against this Java class, not the parent's.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support generating the Java to .NET mappings for SDK bindings providing separate Java files.")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// With ThresholdType, tells the runtime which Java class and .NET type this binding stands
		/// for, which it checks when an instance is a managed subclass.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support generating the Java to .NET mappings for SDK bindings providing separate Java files.")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the type recorded in _members rather than GetType(), so the value stays the same
		/// for subclasses.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support generating the Java to .NET mappings for SDK bindings providing separate Java files.")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether the peer takes over the reference,
		/// as with TransferLocalRef, or leaves it with the caller, as with DoNotTransfer.
		/// </summary>
		protected LogicRequestApproveDeleteFaceDevice (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.logical_operations.face.face_device']/class[@name='LogicRequestApproveDeleteFaceDevice']/constructor[@name='LogicRequestApproveDeleteFaceDevice' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe LogicRequestApproveDeleteFaceDevice () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Construction finishes only after SetHandle, so the Java object is already bound
				// to this peer when this step runs.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Null until the handler getter first runs; afterwards it holds the one delegate reused
		/// for every call coming from Java.
		/// </summary>
		static Delegate? cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
#pragma warning disable 0169
		static Delegate GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler ()
		{
			// JNINativeWrapper.CreateDelegate wraps the callback in the runtime's exception
			// handling for calls coming from Java.
			if (cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_ == null)
				cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_);
			return cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
		}

		static IntPtr n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Looks up or creates the managed peer for the Java receiver; the ! holds because Java
			// never invokes an instance method on null.
			var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.Face.Face_device.LogicRequestApproveDeleteFaceDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java argument gives a null p0 despite the !, so B then receives null.
			var p0 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.B (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.logical_operations.face.face_device']/class[@name='LogicRequestApproveDeleteFaceDevice']/method[@name='b' and count(parameter)=1 and parameter[1][@type='ralsalio.privomex.android.sdk.network.NetworkParameter']]"
		[global::Android.Runtime.Register ("b", "(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Ljava/lang/Void;", "GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support generating the Java to .NET mappings for SDK bindings providing separate Java files.")]
		public virtual unsafe global::Java.Lang.Void? B (global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter? p0)
		{
			try {
				// One stack slot for the single argument, gone on return with nothing to release.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("b.(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Ljava/lang/Void;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Void> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even if the call throws, so p0 stays reachable until Java no longer needs
				// its handle.
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
