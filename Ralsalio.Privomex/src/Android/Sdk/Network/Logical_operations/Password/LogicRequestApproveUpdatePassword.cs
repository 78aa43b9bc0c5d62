/*
 * Binds a Java class into managed code: each instance holds a handle to a Java object, and B
 * forwards to the Java method b over JNI. The class handle, the managed type and the method IDs
 * all come from the single static _members cache, which the properties and constructors share.
 * Java calls reach a managed override of B through the handler named in B's Register attribute.
 * That handler creates its delegate on first use, wraps the incoming JNI handles and dispatches to
 * B. Construction keeps a handle that is already set, or else starts the Java object, binds its
 * handle and then finishes, in that order.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.Password
{
	// Metadata.xml XPath class reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.logical_operations.password']/class[@name='LogicRequestApproveUpdatePassword']"
	[global::Android.Runtime.RegisterAttribute ("ralsalio/privomex/android/sdk/network/logical_operations/password/LogicRequestApproveUpdatePassword", DoNotGenerateAcw=true)]
	public partial class LogicRequestApproveUpdatePassword : AbstractLogicRequest {

		/// <summary>
		/// Class handle taken from _members, exposed inside the assembly for code that needs the
		/// Java class reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer doesn't know if Android Escape Hatch was used, just a warning")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Points the base class at this class's member cache, so lookups use this Java class
			// rather than the parent's.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer doesn't know if Android Escape Hatch was used, just a warning")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// With ThresholdType, tells the base class which Java class and managed type this
			// binding covers, letting it tell an exact instance from a managed subclass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer doesn't know if Android Escape Hatch was used, just a warning")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer states whether the wrapper owns the reference
		/// afterwards.
		/// </summary>
		protected LogicRequestApproveUpdatePassword (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.logical_operations.password']/class[@name='LogicRequestApproveUpdatePassword']/constructor[@name='LogicRequestApproveUpdatePassword' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer doesn't know if Android Escape Hatch was used, just a warning")]
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe LogicRequestApproveUpdatePassword () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle set already means the peer was bound earlier, for example to an object Java
			// made first, so creation is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Begins creating the Java object for the runtime type of this, which covers managed
			// subclasses, with the no-argument signature.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// The handle must be bound before the Java constructor runs so that callbacks during
			// construction find this peer; the local reference becomes the wrapper's.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction by calling the Java "()V" constructor on the bound object.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Delegate for the native callback, filled on first request and kept for later ones.
		/// </summary>
		static Delegate? cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
		/// <summary>
		/// The runtime looks this up by the name in B's Register attribute when a managed subclass
		/// overrides B, so that Java calls to b run the override.
		/// </summary>
		static Delegate GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler ()
		{
			if (cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_ == null)
				cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_);
			return cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
		}

		/// <summary>
		/// All three pointers are borrowed from the calling JNI frame: the environment, the Java
		/// receiver and the argument.
		/// </summary>
		static IntPtr n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Finds or creates the managed peer for the receiver, leaving the reference with the
			// caller.
			var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.Password.LogicRequestApproveUpdatePassword> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A Java null shows up as IntPtr.Zero and turns into a null p0.
			var p0 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.B (p0);
			// A null result becomes IntPtr.Zero; otherwise Java gets a fresh local reference.
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.logical_operations.password']/class[@name='LogicRequestApproveUpdatePassword']/method[@name='b' and count(parameter)=1 and parameter[1][@type='ralsalio.privomex.android.sdk.network.NetworkParameter']]"
		[global::Android.Runtime.Register ("b", "(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Ljava/lang/Void;", "GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler")]
		public virtual unsafe global::Java.Lang.Void B (global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null p0 is sent as a null Java reference.
				__args [0] = new JniArgumentValue (p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Resolves b by this name and JNI signature, caching the method ID in _members;
				// the string must match the Java declaration exactly.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("b.(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Ljava/lang/Void;", this, __args);
				// TransferLocalRef gives the wrapper the returned local reference to release.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Void> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Holds p0 alive through the Java call, whether it returns or throws, so its
				// reference is not collected while in use.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cache of the Java class and its member IDs, built from the JNI class name and this
		/// managed type, and read by every member above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/android/sdk/network/logical_operations/password/LogicRequestApproveUpdatePassword", typeof (LogicRequestApproveUpdatePassword));
	}
}
