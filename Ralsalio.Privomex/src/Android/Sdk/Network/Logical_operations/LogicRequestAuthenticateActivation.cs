/*
 * Wraps a Java class as a .NET peer of AbstractLogicRequest. Its one bound method, B, passes a
 * NetworkParameter to the Java method 'b' and gets back a RegistrationTransaction. The static
 * _members table holds the registered JNI class name and caches method lookups, and every member
 * uses it. The public constructor creates the Java object and binds this peer to it. B calls into
 * Java, while n_B, reached through the lazily built delegate, carries calls from Java back to a
 * managed override of B.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Android.Sdk.Network.Logical_operations {
	// Metadata.xml XPath class reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.logical_operations']/class[@name='LogicRequestAuthenticateActivation']"
	[global::Android.Runtime.Register ("ralsalio/privomex/android/sdk/network/logical_operations/LogicRequestAuthenticateActivation", DoNotGenerateAcw=true)]
	public partial class LogicRequestAuthenticateActivation : global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.AbstractLogicRequest {
		/// <summary>
		/// Shadows the inherited class_ref, so this type resolves to its own JNI class, taken from
		/// _members.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2091:UnrecognizedReflectionPattern", Justification = "Trimming anonymous object constructors is fine as we don't access the constructors of the anonymous type.")]
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The runtime reads this table to resolve members for instances of this class instead of
		/// the base class's table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming anonymous object constructors is fine as we don't access the constructors of the anonymous type.")]
			get { return _members; }
		}

		/// <summary>
		/// Both threshold values come from _members, so the Java class and the managed type
		/// reported here cannot drift apart.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2091:UnrecognizedReflectionPattern", Justification = "Trimming anonymous object constructors is fine as we don't access the constructors of the anonymous type.")]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2091:UnrecognizedReflectionPattern", Justification = "Trimming anonymous object constructors is fine as we don't access the constructors of the anonymous type.")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer argument decides whether this wrapper
		/// becomes responsible for releasing the reference.
		/// </summary>
		protected LogicRequestAuthenticateActivation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.logical_operations']/class[@name='LogicRequestAuthenticateActivation']/constructor[@name='LogicRequestAuthenticateActivation' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2014:UnrecognizedReflectionPattern", Justification = "Trimming anonymous object constructors is fine as we don't access the constructors of the anonymous type.")]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe LogicRequestAuthenticateActivation () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle here means the runtime is activating this peer for a Java object
			// created on the Java side. Building a new object would leave that one without its
			// peer.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is passed so that a managed subclass is created as its own Java type.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is bound before FinishCreateInstance runs, because that step acts on this
			// peer. TransferLocalRef gives the wrapper ownership of the reference.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes the creation begun above. It uses the same "()V" signature and must come
			// after SetHandle.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Holds one delegate for the native registration of 'b'. It is null until first requested.
		/// </summary>
		static Delegate? cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in B's Register attribute. Renaming it breaks that lookup.
		/// </summary>
		static Delegate GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_B, so an exception thrown in managed code
			// goes to the runtime's handler instead of passing straight across JNI.
			if (cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_ == null)
				cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_);
			return cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
		}

		/// <summary>
		/// The native callback for 'b'. It turns raw handles into managed wrappers, runs B, and
		/// returns the result as a handle.
		/// </summary>
		static IntPtr n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because the incoming references still belong to the JNI
			// caller.
			var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequestAuthenticateActivation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null handle from Java gives a null p0 here. The ! only removes the nullable
			// warning.
			var p0 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.B (p0);
			// A null RegistrationTransaction becomes a zero handle. Otherwise Java receives a new
			// local reference.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.logical_operations']/class[@name='LogicRequestAuthenticateActivation']/method[@name='b' and count(parameter)=1 and parameter[1][@type='ralsalio.privomex.android.sdk.network.NetworkParameter']]"
		[global::Android.Runtime.Register ("b", "(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Lmorpho/privomex/sdk/data/RegistrationTransaction;", "GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler")]
		public virtual unsafe global::Ralsalio.Privomex.Sdk.Data.RegistrationTransaction? B (global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter? p0)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A zero handle stands for a null p0 on the Java side.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The method is found by the name and signature string, which must match B's
				// Register attribute. _members caches the lookup after the first call.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("b.(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Lmorpho/privomex/sdk/data/RegistrationTransaction;", this, __args);
				// TransferLocalRef lets the wrapper take over the returned local reference and
				// release it. A zero handle yields null.
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.RegistrationTransaction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Prevents p0 from being collected while Java may still be using its handle.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// The JNI class name given here is the one every lookup in this type uses.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/android/sdk/network/logical_operations/LogicRequestAuthenticateActivation", typeof (LogicRequestAuthenticateActivation));
	}
}
