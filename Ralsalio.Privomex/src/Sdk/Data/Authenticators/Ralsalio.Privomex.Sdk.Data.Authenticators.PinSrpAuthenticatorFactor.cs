/*
 * Exposes the Java class PinSrpAuthenticatorFactor to managed code; it extends
 * AbstractPasswordAuthenticatorFactor and adds no bound methods of its own. A static
 * JniPeerMembers instance links the JNI class name to this managed type and is the lookup source
 * for class_ref, the threshold properties and the constructors. Creating an instance follows a
 * fixed order: skip if a handle is already set, allocate the Java object, take ownership of its
 * reference, then invoke the Java constructor chosen by the argument types.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Sdk.Data.Authenticators {
	/// <summary>
	/// Register names the Java class this type stands for; DoNotGenerateAcw means no Java wrapper
	/// class is produced for it at build time.
	/// </summary>
	[global::Android.Runtime.Register ("ralsalio/privomex/sdk/data/authenticators/PinSrpAuthenticatorFactor", DoNotGenerateAcw=true)]
	public class PinSrpAuthenticatorFactor : global::Ralsalio.Privomex.Sdk.Data.Authenticators.AbstractPasswordAuthenticatorFactor {
		/// <summary>
		/// Raw JNI class reference for PinSrpAuthenticatorFactor; declared new so it shadows the
		/// parent's class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's peer members so the base object's JNI helpers look up methods on
		/// this Java class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "jnimarshalmethod-gen nunit tests ensure matching parameter list")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "jnimarshalmethod-gen nunit tests ensure runtime code generation is not necessary")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class reference reported to the base object; paired with ThresholdType it separates
		/// direct instances from managed subclasses during dispatch.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "jnimarshalmethod-gen nunit tests ensure matching parameter list")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "jnimarshalmethod-gen nunit tests ensure runtime code generation is not necessary")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "jnimarshalmethod-gen nunit tests ensure matching parameter list")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "jnimarshalmethod-gen nunit tests ensure runtime code generation is not necessary")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Activation constructor: the runtime calls it to wrap an existing Java reference, with
		/// transfer saying who owns that reference afterwards.
		/// </summary>
		protected PinSrpAuthenticatorFactor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Initialized with the type, ahead of any use by the members above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/sdk/data/authenticators/PinSrpAuthenticatorFactor", typeof (PinSrpAuthenticatorFactor));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "jnimarshalmethod-gen nunit tests ensure matching parameter list")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "jnimarshalmethod-gen nunit tests ensure runtime code generation is not necessary")]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PinSrpAuthenticatorFactor () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns at once when a Java peer is already attached, which avoids allocating a
			// second Java object for the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance allocates for GetType(), not for this class, so a subclass
			// instance is created as that subclass's Java class.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef hands the local reference to the wrapper; binding first means
			// FinishCreateInstance can invoke the constructor on this object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Makes a new Java instance from an existing PinSrpAuthenticatorFactor, passing its handle
		/// to the one-argument Java constructor.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "jnimarshalmethod-gen nunit tests ensure matching parameter list")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "jnimarshalmethod-gen nunit tests ensure runtime code generation is not necessary")]
		[global::Android.Runtime.Register (".ctor", "(Lmorpho/privomex/sdk/data/authenticators/PinSrpAuthenticatorFactor;)V", "")]
		public unsafe PinSrpAuthenticatorFactor (global::Ralsalio.Privomex.Sdk.Data.Authenticators.PinSrpAuthenticatorFactor authenticatorFactor) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null becomes IntPtr.Zero, which the Java constructor receives as null.
				__args [0] = new JniArgumentValue ((authenticatorFactor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) authenticatorFactor).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lmorpho/privomex/sdk/data/authenticators/PinSrpAuthenticatorFactor;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lmorpho/privomex/sdk/data/authenticators/PinSrpAuthenticatorFactor;)V", this, __args);
			} finally {
				// Runs even if the JNI call throws, keeping the argument's wrapper reachable while
				// its handle is in use.
				global::System.GC.KeepAlive (authenticatorFactor);
			}
		}

		/// <summary>
		/// Makes a new Java instance from a JSONObject, following the same order and null handling
		/// as the constructor above.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "jnimarshalmethod-gen nunit tests ensure matching parameter list")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "jnimarshalmethod-gen nunit tests ensure runtime code generation is not necessary")]
		[global::Android.Runtime.Register (".ctor", "(Lorg/json/JSONObject;)V", "")]
		public unsafe PinSrpAuthenticatorFactor (global::Org.Json.JSONObject jsonObject) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((jsonObject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) jsonObject).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/json/JSONObject;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/json/JSONObject;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (jsonObject);
			}
		}
	}
}
