/*
 * Binds the Java class PukSrpAuthenticatorFactor, a subclass of
 * AbstractPasswordAuthenticatorFactor, adding an expiration date property and a generateRegex
 * method on top of the usual constructors. Managed calls go out through the static peer members as
 * JNI virtual calls, and results are converted back to managed values. For calls coming from Java,
 * each bound member has a cached delegate field and a handler that creates the delegate on first
 * request. It also has an n_ callback that finds the managed wrapper for the Java object and
 * forwards to the managed member, so a managed override is reached.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Sdk.Data.Authenticators {
	/// <summary>
	/// Ties this type to its Java class; DoNotGenerateAcw stops a Java wrapper class being
	/// generated for it.
	/// </summary>
	[global::Android.Runtime.Register ("ralsalio/privomex/sdk/data/authenticators/PukSrpAuthenticatorFactor", DoNotGenerateAcw=true)]
	public class PukSrpAuthenticatorFactor : global::Ralsalio.Privomex.Sdk.Data.Authenticators.AbstractPasswordAuthenticatorFactor {
		/// <summary>
		/// JNI class handle of PukSrpAuthenticatorFactor, shadowing the base class member.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base object this class's peer members, so the JNI calls below and inherited
		/// ones resolve on this Java class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "jnimarshalmethod-gen nunit tests ensure matching parameter list")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "jnimarshalmethod-gen nunit tests ensure runtime code generation is not necessary")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// This Java class and, below, the managed type let the runtime distinguish this exact
		/// binding from a managed subclass.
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
		/// Wraps an existing Java reference; transfer decides whether the wrapper becomes its
		/// owner.
		/// </summary>
		protected PukSrpAuthenticatorFactor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Peer members for the property and method bindings below; every __id string is looked up
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/sdk/data/authenticators/PukSrpAuthenticatorFactor", typeof (PukSrpAuthenticatorFactor));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "jnimarshalmethod-gen nunit tests ensure matching parameter list")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "jnimarshalmethod-gen nunit tests ensure runtime code generation is not necessary")]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PukSrpAuthenticatorFactor () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound, as when the Java side created it
			// first.
			if (Handle != IntPtr.Zero)
				return;

			// Allocates for the runtime type, binds the local reference as owned by this wrapper,
			// then runs the ()V constructor; the handle has to be set before the constructor call.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "jnimarshalmethod-gen nunit tests ensure matching parameter list")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "jnimarshalmethod-gen nunit tests ensure runtime code generation is not necessary")]
		[global::Android.Runtime.Register (".ctor", "(Lmorpho/privomex/sdk/data/authenticators/PukSrpAuthenticatorFactor;)V", "")]
		public unsafe PukSrpAuthenticatorFactor (global::Ralsalio.Privomex.Sdk.Data.Authenticators.PukSrpAuthenticatorFactor authenticatorFactor) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The other factor's handle, or zero when it is null, goes to the Java constructor
				// taking a PukSrpAuthenticatorFactor.
				__args [0] = new JniArgumentValue ((authenticatorFactor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) authenticatorFactor).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lmorpho/privomex/sdk/data/authenticators/PukSrpAuthenticatorFactor;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lmorpho/privomex/sdk/data/authenticators/PukSrpAuthenticatorFactor;)V", this, __args);
			} finally {
				// Keeps the argument reachable until the constructor call ends, since only its raw
				// handle was passed.
				global::System.GC.KeepAlive (authenticatorFactor);
			}
		}

		/// <summary>
		/// JSONObject variant: identical steps, with a null object sent as a zero handle.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "jnimarshalmethod-gen nunit tests ensure matching parameter list")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "jnimarshalmethod-gen nunit tests ensure runtime code generation is not necessary")]
		[global::Android.Runtime.Register (".ctor", "(Lorg/json/JSONObject;)V", "")]
		public unsafe PukSrpAuthenticatorFactor (global::Org.Json.JSONObject jsonObject) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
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

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the Java-to-managed getExpirationDate callback; stays null until
		/// GetGetExpirationDateHandler first runs.
		/// </summary>
		static Delegate? cb_getExpirationDate;
#pragma warning restore 0169

#pragma warning disable 0169
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "jnimarshalmethod-gen nunit tests ensure matching parameter list")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "jnimarshalmethod-gen nunit tests ensure runtime code generation is not necessary")]
		static Delegate? GetGetExpirationDateHandler ()
		{
			// Builds the delegate once and reuses it afterwards; JNINativeWrapper wraps
			// n_GetExpirationDate for use as the Java method's native implementation, and the
			// Register attribute on the getter names this handler.
			if (cb_getExpirationDate is null)
				cb_getExpirationDate  = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetExpirationDate);
			return cb_getExpirationDate;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "jnimarshalmethod-gen nunit tests ensure matching parameter list")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "jnimarshalmethod-gen nunit tests ensure runtime code generation is not necessary")]
		static IntPtr n_GetExpirationDate (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed wrapper for the Java object; DoNotTransfer leaves the reference
			// with the JNI caller, and the ! asserts that a wrapper is found.
			global::Ralsalio.Privomex.Sdk.Data.Authenticators.PukSrpAuthenticatorFactor __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Authenticators.PukSrpAuthenticatorFactor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the property, which may be a managed override, and returns the date as a new
			// local JNI reference.
			return JNIEnv.ToLocalJniHandle (__this.ExpirationDate);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the setExpirationDate callback, created lazily by the next handler.
		/// </summary>
		static Delegate? cb_setExpirationDate_Ljava_util_Date_;
#pragma warning restore 0169

#pragma warning disable 0169
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "jnimarshalmethod-gen nunit tests ensure matching parameter list")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "jnimarshalmethod-gen nunit tests ensure runtime code generation is not necessary")]
		static Delegate? GetSetExpirationDate_Ljava_util_Date_Handler ()
		{
			// Same lazy creation, using the void signature with one object argument for
			// n_SetExpirationDate_Ljava_util_Date_.
			if (cb_setExpirationDate_Ljava_util_Date_ is null)
				cb_setExpirationDate_Ljava_util_Date_  = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetExpirationDate_Ljava_util_Date_);
			return cb_setExpirationDate_Ljava_util_Date_;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "jnimarshalmethod-gen nunit tests ensure matching parameter list")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "jnimarshalmethod-gen nunit tests ensure runtime code generation is not necessary")]
		static void n_SetExpirationDate_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_expirationDate)
		{
			// Looks up the wrappers for the Java object and the Date argument, taking neither
			// reference; the date may be null.
			global::Ralsalio.Privomex.Sdk.Data.Authenticators.PukSrpAuthenticatorFactor __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Authenticators.PukSrpAuthenticatorFactor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Util.Date? expirationDate = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_expirationDate, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual property, so a managed override of the setter runs.
			__this.ExpirationDate = expirationDate;
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual so a managed subclass can override it; the Register attributes on the accessors
		/// link each one to its Java method and callback handler.
		/// </summary>
		public virtual unsafe global::Java.Util.Date? ExpirationDate {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "jnimarshalmethod-gen nunit tests ensure matching parameter list")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "jnimarshalmethod-gen nunit tests ensure runtime code generation is not necessary")]
			[global::Android.Runtime.Register ("getExpirationDate", "()Ljava/util/Date;", "GetGetExpirationDateHandler")]
			get {
				const string __id = "getExpirationDate.()Ljava/util/Date;";
				// Virtual JNI call to getExpirationDate with no arguments; the result is a local
				// reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the returned wrapper take over that local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "jnimarshalmethod-gen nunit tests ensure matching parameter list")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "jnimarshalmethod-gen nunit tests ensure runtime code generation is not necessary")]
			[global::Android.Runtime.Register ("setExpirationDate", "(Ljava/util/Date;)V", "GetSetExpirationDate_Ljava_util_Date_Handler")]
			set {
				const string __id = "setExpirationDate.(Ljava/util/Date;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a zero handle, i.e. a Java null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Runs even when the call throws, so the Date wrapper whose handle was passed
					// is not collected mid-call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the generateRegex callback.
		/// </summary>
		static Delegate? cb_generateRegex_II;
#pragma warning restore 0169

#pragma warning disable 0169
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "jnimarshalmethod-gen nunit tests ensure matching parameter list")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "jnimarshalmethod-gen nunit tests ensure runtime code generation is not necessary")]
		static Delegate? GetGenerateRegex_IIHandler ()
		{
			// Creates the delegate once for n_GenerateRegex_II, whose signature takes two ints and
			// returns an object reference.
			if (cb_generateRegex_II is null)
				cb_generateRegex_II  = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_GenerateRegex_II);
			return cb_generateRegex_II;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "jnimarshalmethod-gen nunit tests ensure matching parameter list")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "jnimarshalmethod-gen nunit tests ensure runtime code generation is not necessary")]
		static IntPtr n_GenerateRegex_II (IntPtr jnienv, IntPtr native__this, int minLength, int maxLength)
		{
			global::Ralsalio.Privomex.Sdk.Data.Authenticators.PukSrpAuthenticatorFactor __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Authenticators.PukSrpAuthenticatorFactor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the protected virtual method, so a managed override supplies the pattern when
			// Java invokes generateRegex.
			string? __ret = __this.GenerateRegex (minLength, maxLength);
			// Turns the managed string into a new Java string reference for the return value.
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected and virtual, so subclasses can override how the pattern is built, and Java
		/// calls reach the override through the callback above. It sends both bounds as int JNI
		/// arguments and returns the Java method's string.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "jnimarshalmethod-gen nunit tests ensure matching parameter list")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "jnimarshalmethod-gen nunit tests ensure runtime code generation is not necessary")]
		[global::Android.Runtime.Register ("generateRegex", "(II)Ljava/lang/String;", "GetGenerateRegex_IIHandler")]
		protected virtual unsafe string GenerateRegex (int minLength, int maxLength)
		{
			const string __id = "generateRegex.(II)Ljava/lang/String;";
			// Two argument slots on the stack, in Java parameter order; GenerateRegex(4, 8) puts 4
			// in slot 0 and 8 in slot 1.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (minLength);
			__args [1] = new JniArgumentValue (maxLength);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// GetString copies the Java string and releases the local reference; the ! declares
			// the result non-null.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

	}
}
