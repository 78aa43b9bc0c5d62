/*
 * Binds the Java class UnknownAuthenitcatorFactor, a direct subclass of AuthenticatorFactor, with
 * no methods of its own. Outside code can create an instance only from a JSONObject, because the
 * no-argument constructor is protected and only subclasses can use it. Both constructors share the
 * usual sequence through the static peer members: stop if a handle is already bound, allocate the
 * Java object, own its reference, run the Java constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Sdk.Data.Authenticators {
	/// <summary>
	/// Maps this type to the Java class of the same name; no Java wrapper is generated for it.
	/// </summary>
	[global::Android.Runtime.Register ("ralsalio/privomex/sdk/data/authenticators/UnknownAuthenitcatorFactor", DoNotGenerateAcw=true)]
	public class UnknownAuthenitcatorFactor : global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactor {
		/// <summary>
		/// JNI class reference for UnknownAuthenitcatorFactor, shadowing the base member.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Makes inherited JNI calls resolve against this Java class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "jnimarshalmethod-gen nunit tests ensure matching parameter list")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "jnimarshalmethod-gen nunit tests ensure runtime code generation is not necessary")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// With ThresholdType, identifies exactly this binding so a managed subclass can be told
		/// apart when a call is dispatched.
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
		/// Wraps an existing Java object; transfer tells whether the wrapper owns the reference.
		/// </summary>
		protected UnknownAuthenitcatorFactor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Initialized statically so it is set before either constructor reads it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/sdk/data/authenticators/UnknownAuthenitcatorFactor", typeof (UnknownAuthenitcatorFactor));

		/// <summary>
		/// Protected, so only subclass constructors can call it; it makes a Java object through the
		/// ()V constructor.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "jnimarshalmethod-gen nunit tests ensure matching parameter list")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "jnimarshalmethod-gen nunit tests ensure runtime code generation is not necessary")]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		protected unsafe UnknownAuthenitcatorFactor () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is bound, and owned, before FinishCreateInstance invokes the constructor
			// on it.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Public way to create an instance, handing the JSONObject to the Java constructor.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "jnimarshalmethod-gen nunit tests ensure matching parameter list")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "jnimarshalmethod-gen nunit tests ensure runtime code generation is not necessary")]
		[global::Android.Runtime.Register (".ctor", "(Lorg/json/JSONObject;)V", "")]
		public unsafe UnknownAuthenitcatorFactor (global::Org.Json.JSONObject jsonObject) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null JSONObject is passed as a zero handle.
				__args [0] = new JniArgumentValue ((jsonObject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) jsonObject).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/json/JSONObject;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/json/JSONObject;)V", this, __args);
			} finally {
				// Keeps the JSONObject's wrapper alive until the JNI calls finish, even on
				// failure.
				global::System.GC.KeepAlive (jsonObject);
			}
		}
	}
}
