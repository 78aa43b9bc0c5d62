/*
 * Binds a Java class to a .NET peer so managed code can construct it and call its method B, which
 * hands a NetworkParameter to Java and returns a Java.Lang.Void. Every member shares one static
 * JniPeerMembers table built from the Java class path: the constructor creates the Java object
 * through it, and B looks up and invokes the Java method through it. Calls also run the other way:
 * when a managed subclass overrides B, Java reaches that override through the static callback,
 * whose delegate the handler getter creates once and then caches.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.Face.Face_device {
	// Metadata.xml XPath class reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.logical_operations.face.face_device']/class[@name='LogicRequestApproveAuthenticationFaceDevice']"
	[global::Android.Runtime.Register ("ralsalio/privomex/android/sdk/network/logical_operations/face/face_device/LogicRequestApproveAuthenticationFaceDevice", DoNotGenerateAcw=true)]
	public class LogicRequestApproveAuthenticationFaceDevice : global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.AbstractLogicRequest {
		/// <summary>
		/// Built once per type and shared by all instances; it resolves the Java class by this path
		/// and caches method IDs, so the path must name the Java class exactly or lookups fail.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/android/sdk/network/logical_operations/face/face_device/LogicRequestApproveAuthenticationFaceDevice", typeof (LogicRequestApproveAuthenticationFaceDevice));

		/// <summary>
		/// new hides the base's class_ref, so code naming this type gets this Java class handle
		/// rather than the AbstractLogicRequest one.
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

		protected LogicRequestApproveAuthenticationFaceDevice (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.logical_operations.face.face_device']/class[@name='LogicRequestApproveAuthenticationFaceDevice']/constructor[@name='LogicRequestApproveAuthenticationFaceDevice' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe LogicRequestApproveAuthenticationFaceDevice () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base got IntPtr.Zero, so a non-zero Handle means a Java object is already bound
			// to this instance, and creating another would replace it.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing this.GetType() lets a managed subclass create an instance of its own
				// Java class; "()V" selects the no-argument constructor.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// TransferLocalRef gives this peer ownership of the new local reference, so
				// nothing here releases it.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		static Delegate? cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
#pragma warning disable 0169
		static Delegate GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler ()
		{
			if (cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_ == null)
				cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_);
			return cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
		}

		/// <summary>
		/// Runs when Java calls b on an object whose managed peer overrides B; DoNotTransfer below
		/// leaves both incoming references with the calling Java frame.
		/// </summary>
		static IntPtr n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.Face.Face_device.LogicRequestApproveAuthenticationFaceDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Calling the virtual B runs the subclass override; ToLocalJniHandle hands Java a new
			// local reference, or IntPtr.Zero for a null result.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.B (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.logical_operations.face.face_device']/class[@name='LogicRequestApproveAuthenticationFaceDevice']/method[@name='b' and count(parameter)=1 and parameter[1][@type='ralsalio.privomex.android.sdk.network.NetworkParameter']]"
		[global::Android.Runtime.Register ("b", "(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Ljava/lang/Void;", "GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support generating the Java to .NET mappings for SDK bindings providing separate Java files.")]
		public virtual unsafe global::Java.Lang.Void? B (global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null p0 goes to Java as a null reference instead of throwing.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Virtual dispatch, so a Java subclass's b runs; the key is the method name plus
				// JNI signature and must match the Java method or the lookup fails.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("b.(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Ljava/lang/Void;", this, __args);
				// TransferLocalRef makes the returned wrapper own and release the local reference;
				// a null result gives null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Void> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 reachable until Java returns, so the GC cannot collect it and release
				// its handle in the middle of the call.
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
