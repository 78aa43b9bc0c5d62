/*
 * Binds a Java class so managed code can create or wrap its instances and call its Java method b
 * through B. Every Java class and method lookup goes through the static _members cache, which the
 * properties, constructors and call path share. Java reaches a managed override of B through the
 * handler named in B's Register attribute. That handler builds its delegate once, wraps the JNI
 * handles it receives and calls B virtually. Construction keeps a handle that is already bound, or
 * else starts the Java object, binds its handle and then completes it, in that order.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.Password
{
	// Metadata.xml XPath class reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.logical_operations.password']/class[@name='LogicRequestUpdatePassword']"
	[global::Android.Runtime.RegisterAttribute ("ralsalio/privomex/android/sdk/network/logical_operations/password/LogicRequestUpdatePassword", DoNotGenerateAcw=true)]
	public partial class LogicRequestUpdatePassword : AbstractLogicRequest {

		/// <summary>
		/// JNI class handle from the _members cache, reachable inside the assembly for code that
		/// needs the raw class reference.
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
			// Makes base-class code resolve members against this class's cache, not its parent's.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer doesn't know if Android Escape Hatch was used, just a warning")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// With ThresholdType, names this binding's Java class and managed type for the base
			// class, which uses them to tell an exact instance from a managed subclass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer doesn't know if Android Escape Hatch was used, just a warning")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides who owns the reference afterwards.
		/// </summary>
		protected LogicRequestUpdatePassword (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.logical_operations.password']/class[@name='LogicRequestUpdatePassword']/constructor[@name='LogicRequestUpdatePassword' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer doesn't know if Android Escape Hatch was used, just a warning")]
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe LogicRequestUpdatePassword () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A bound handle means the peer already has its Java object, for example when Java
			// created it, so nothing more is allocated.
			if (Handle != IntPtr.Zero)
				return;

			// Starts creating the Java object for the runtime type of this, so a managed subclass
			// is created as itself.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// The handle is set before the Java constructor runs so that callbacks made during
			// construction find this peer; the local reference passes to the wrapper.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Finishes by calling the Java no-argument constructor on the bound object.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Delegate cache for the native callback; null until first use.
		/// </summary>
		static Delegate? cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
		/// <summary>
		/// Named in B's Register attribute; when a managed subclass overrides B, the runtime uses
		/// it so that Java calls to b run the override.
		/// </summary>
		static Delegate GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler ()
		{
			if (cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_ == null)
				cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_);
			return cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
		}

		/// <summary>
		/// jnienv, native__this and native_p0 are raw handles borrowed from the calling JNI frame.
		/// </summary>
		static IntPtr n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Looks up or creates the receiver's managed peer, leaving the reference with the
			// caller.
			var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.Password.LogicRequestUpdatePassword> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// IntPtr.Zero from Java becomes a null p0.
			var p0 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.B (p0);
			// Gives Java a new local reference to the result, or IntPtr.Zero for null.
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.logical_operations.password']/class[@name='LogicRequestUpdatePassword']/method[@name='b' and count(parameter)=1 and parameter[1][@type='ralsalio.privomex.android.sdk.network.NetworkParameter']]"
		[global::Android.Runtime.Register ("b", "(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Ljava/lang/Void;", "GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler")]
		public virtual unsafe global::Java.Lang.Void B (global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null p0 is passed on as a Java null.
				__args [0] = new JniArgumentValue (p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The method ID is resolved from this exact name and JNI signature and cached in
				// _members; any mismatch with the Java method makes the lookup fail.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("b.(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Ljava/lang/Void;", this, __args);
				// The wrapper owns the returned local reference and releases it.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Void> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Holds p0 alive until the call ends, even when it throws, so no collection frees
				// its reference during the call.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Static cache keyed by the JNI class name and tied to this managed type; every member
		/// above reads it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/android/sdk/network/logical_operations/password/LogicRequestUpdatePassword", typeof (LogicRequestUpdatePassword));
	}
}
