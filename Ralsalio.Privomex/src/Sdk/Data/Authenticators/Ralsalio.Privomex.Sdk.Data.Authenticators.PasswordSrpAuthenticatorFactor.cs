/*
 * Binds the Java class PasswordSrpAuthenticatorFactor, a subclass of
 * AbstractPasswordAuthenticatorFactor, so managed code can create and hold its instances over JNI.
 * One static peer-members object pairs the JNI class name with the managed type, and the
 * overridden properties and every constructor resolve the Java class through it. Each public
 * constructor returns early if a Java object is already bound. Otherwise it allocates one, binds
 * the handle, then runs the Java constructor whose signature matches its parameters.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Sdk.Data.Authenticators {
	/// <summary>
	/// Maps this type to the named Java class; DoNotGenerateAcw keeps the build from emitting a
	/// Java wrapper class for this type.
	/// </summary>
	[global::Android.Runtime.Register ("ralsalio/privomex/sdk/data/authenticators/PasswordSrpAuthenticatorFactor", DoNotGenerateAcw=true)]
	public class PasswordSrpAuthenticatorFactor : global::Ralsalio.Privomex.Sdk.Data.Authenticators.AbstractPasswordAuthenticatorFactor {
		/// <summary>
		/// JNI handle of this Java class, taken from the shared peer members; new hides the base
		/// class member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets inherited JNI calls on an instance resolve methods against this Java class instead
		/// of the base class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "jnimarshalmethod-gen nunit tests ensure matching parameter list")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "jnimarshalmethod-gen nunit tests ensure runtime code generation is not necessary")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// With ThresholdType, lets the runtime tell an instance of exactly this binding from one
		/// of a managed subclass when it picks how to dispatch a call.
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
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		protected PasswordSrpAuthenticatorFactor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static field initializer, so the peer members exist before any constructor or property
		/// reads them.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/sdk/data/authenticators/PasswordSrpAuthenticatorFactor", typeof (PasswordSrpAuthenticatorFactor));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "jnimarshalmethod-gen nunit tests ensure matching parameter list")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "jnimarshalmethod-gen nunit tests ensure runtime code generation is not necessary")]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PasswordSrpAuthenticatorFactor () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this wrapper, for example
			// one created from the Java side, so no second one is made.
			if (Handle != IntPtr.Zero)
				return;

			// Allocates the Java object for the runtime type from GetType(), so a managed subclass
			// gets its own Java class; the constructor itself runs in FinishCreateInstance.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Makes this wrapper own the returned local reference; it has to be bound before
			// FinishCreateInstance runs the constructor on it.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "jnimarshalmethod-gen nunit tests ensure matching parameter list")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "jnimarshalmethod-gen nunit tests ensure runtime code generation is not necessary")]
		[global::Android.Runtime.Register (".ctor", "(Lmorpho/privomex/sdk/data/authenticators/PasswordSrpAuthenticatorFactor;)V", "")]
		public unsafe PasswordSrpAuthenticatorFactor (global::Ralsalio.Privomex.Sdk.Data.Authenticators.PasswordSrpAuthenticatorFactor authenticatorFactor) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument goes to Java as a zero handle, that is, a null reference.
				__args [0] = new JniArgumentValue ((authenticatorFactor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) authenticatorFactor).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lmorpho/privomex/sdk/data/authenticators/PasswordSrpAuthenticatorFactor;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lmorpho/privomex/sdk/data/authenticators/PasswordSrpAuthenticatorFactor;)V", this, __args);
			} finally {
				// Keeps the argument's wrapper alive until the JNI call returns, because only its
				// raw handle is in the argument block.
				global::System.GC.KeepAlive (authenticatorFactor);
			}
		}

		/// <summary>
		/// Same steps as the constructor above, but the single argument is a JSONObject passed to
		/// the Java constructor that takes one.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "jnimarshalmethod-gen nunit tests ensure matching parameter list")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "jnimarshalmethod-gen nunit tests ensure runtime code generation is not necessary")]
		[global::Android.Runtime.Register (".ctor", "(Lorg/json/JSONObject;)V", "")]
		public unsafe PasswordSrpAuthenticatorFactor (global::Org.Json.JSONObject jsonObject) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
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
