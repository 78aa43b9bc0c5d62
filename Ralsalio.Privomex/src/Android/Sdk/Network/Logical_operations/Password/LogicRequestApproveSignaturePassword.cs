/*
 * Lets managed code hold instances of a Java class and call its Java method b through B. Each
 * instance wraps a Java object handle. Every lookup of the Java class or method goes through the
 * static _members cache shared by the properties, constructors and the call path. When a managed
 * subclass overrides B, Java calls to b come back through a registered handler. That handler
 * creates its delegate once, turns the raw JNI handles into managed objects and calls B virtually.
 * The public constructor reuses an existing handle, or else starts the Java object, binds the
 * handle and finishes construction, in that order.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.Password
{
	// Metadata.xml XPath class reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.logical_operations.password']/class[@name='LogicRequestApproveSignaturePassword']"
	[global::Android.Runtime.RegisterAttribute ("ralsalio/privomex/android/sdk/network/logical_operations/password/LogicRequestApproveSignaturePassword", DoNotGenerateAcw=true)]
	public partial class LogicRequestApproveSignaturePassword : AbstractLogicRequest {

		/// <summary>
		/// JNI handle of the Java class from the _members cache, internal so other types in the
		/// assembly can use the class reference directly.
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
			// Makes the base class look up methods in this class's own member cache, not in its
			// parent's.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer doesn't know if Android Escape Hatch was used, just a warning")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType give the base class this binding's Java class and
			// managed type, which it uses to tell an exact instance from one of a managed
			// subclass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer doesn't know if Android Escape Hatch was used, just a warning")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap a Java object that already exists; transfer decides whether the given
		/// reference is taken over or only borrowed.
		/// </summary>
		protected LogicRequestApproveSignaturePassword (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.logical_operations.password']/class[@name='LogicRequestApproveSignaturePassword']/constructor[@name='LogicRequestApproveSignaturePassword' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer doesn't know if Android Escape Hatch was used, just a warning")]
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe LogicRequestApproveSignaturePassword () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when the peer was bound during construction, for example
			// for an object Java created, and then nothing more is allocated.
			if (Handle != IntPtr.Zero)
				return;

			// Starts a Java object for the actual runtime type, so a managed subclass is created
			// as itself, with signature "()V".
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// Binding the handle before the Java constructor runs lets callbacks made during
			// construction find this peer; the local reference passes to the wrapper.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Finishes by invoking the Java no-argument constructor on the bound object.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Holds the callback delegate once it is built, and null before that.
		/// </summary>
		static Delegate? cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
		/// <summary>
		/// Named by B's Register attribute; the runtime fetches it when a managed subclass
		/// overrides B, so that Java calls to b run the override.
		/// </summary>
		static Delegate GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler ()
		{
			if (cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_ == null)
				cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_);
			return cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
		}

		/// <summary>
		/// Receives the JNI environment, the Java receiver and the argument as raw handles that the
		/// calling JNI frame owns.
		/// </summary>
		static IntPtr n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Gets the managed peer of the receiver without taking ownership of the borrowed
			// reference.
			var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.Password.LogicRequestApproveSignaturePassword> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// If Java passed null, native_p0 is IntPtr.Zero and p0 is null.
			var p0 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.B (p0);
			// Returns a new local reference for Java, or IntPtr.Zero when the result is null.
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.logical_operations.password']/class[@name='LogicRequestApproveSignaturePassword']/method[@name='b' and count(parameter)=1 and parameter[1][@type='ralsalio.privomex.android.sdk.network.NetworkParameter']]"
		[global::Android.Runtime.Register ("b", "(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Ljava/lang/Void;", "GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler")]
		public virtual unsafe global::Java.Lang.Void B (global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null p0 goes to Java as a null reference rather than throwing here.
				__args [0] = new JniArgumentValue (p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The method ID is found by this exact name and JNI signature and cached in
				// _members; a mismatch with the Java method makes the lookup fail.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("b.(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Ljava/lang/Void;", this, __args);
				// The wrapper takes the returned local reference and releases it itself.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Void> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps p0 alive until the call returns or throws, so its Java reference is not
				// freed by a collection during the call.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// One cache per class, keyed by the JNI class name and bound to this managed type; every
		/// member above reads it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/android/sdk/network/logical_operations/password/LogicRequestApproveSignaturePassword", typeof (LogicRequestApproveSignaturePassword));
	}
}
