/*
 * Exposes six Java request classes from an Android SDK to C# as managed peer types, each extending
 * AbstractLogicRequest. Each class keeps a static JniPeerMembers cache keyed by its Java class
 * name. Its no-argument constructor creates the Java object and binds the handle, and a virtual B
 * passes one NetworkParameter to the Java method b and converts the returned reference into a
 * managed value. Calls from Java go the other way through a registration handler and a static n_B
 * entry point, so Java code calling b reaches a managed subclass that overrides B. The classes
 * differ only in the Java class they bind and in what B returns: a string, a list of transactions,
 * an Integer, a list of history pages, or Void.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Android.Sdk.Network.Logical_operations {

	// Metadata.xml XPath class reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.logical_operations']/class[@name='LogicRequestRetrieveOauth2Token']"
	[global::Android.Runtime.Register ("ralsalio/privomex/android/sdk/network/logical_operations/LogicRequestRetrieveOauth2Token", DoNotGenerateAcw=true)]
	public class LogicRequestRetrieveOauth2Token : global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.AbstractLogicRequest {
		/// <summary>
		/// Per-class JNI lookup cache, tied to this Java class name and managed type. Constructor
		/// and method-ID lookups are resolved against this class, not AbstractLogicRequest, and are
		/// cached for reuse by the constructor and B.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/android/sdk/network/logical_operations/LogicRequestRetrieveOauth2Token", typeof (LogicRequestRetrieveOauth2Token));

		/// <summary>
		/// Declared with new so it hides the base class member of the same name; it returns this
		/// class's JNI class handle instead of the base one.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The base Java.Lang.Object machinery reads this override to find the member cache, so
		/// calls made through the base resolve against this class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this tells the runtime which class a call is declared on.
		/// Invocations on a managed subclass can then be told apart from invocations on this exact
		/// type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// When the runtime type of the instance differs from this type, virtual invocations
		/// through _members switch to a non-virtual call. A subclass override that calls base.B
		/// then reaches the Java method instead of looping back into itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected LogicRequestRetrieveOauth2Token (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.logical_operations']/class[@name='LogicRequestRetrieveOauth2Token']/constructor[@name='LogicRequestRetrieveOauth2Token' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe LogicRequestRetrieveOauth2Token () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor is given IntPtr.Zero, so a nonzero handle here means the peer
			// was already attached, for example when Java created the object first and the runtime
			// built this wrapper for it; creating a second Java object would then be wrong.
			if (Handle != IntPtr.Zero)
				return;

			// Creating the peer takes three steps whose order matters: allocate, bind, then run
			// the Java constructor.
			try {
				// Passing this.GetType() means a managed subclass allocates its own Java
				// counterpart class, not the base Java class; the "()V" signature selects the
				// no-argument Java constructor.
				Java.Interop.JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// The handle is bound before the Java constructor runs. Any virtual call the Java
				// constructor makes back into managed code can then find this instance.
				// TransferLocalRef hands the temporary local reference to the wrapper, which takes
				// ownership of it.
				SetHandle (peerReference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the already allocated object; if it throws, the
				// exception propagates out of this constructor with the handle already set.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.logical_operations']/class[@name='LogicRequestRetrieveOauth2Token']/method[@name='b' and count(parameter)=1 and parameter[1][@type='ralsalio.privomex.android.sdk.network.NetworkParameter']]"
		[global::Android.Runtime.Register ("b", "(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Ljava/lang/String;", "GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler")]
		public virtual unsafe string B (global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter? p0)
		{
			try {
				// One JNI argument slot on the stack, matching the single parameter in the Java
				// signature; it lives only for this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null p0 becomes a null Java reference, so the Java method receives null, not
				// an error from this wrapper.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The name-and-signature string identifies the Java method b for the cached
				// lookup. Per ThresholdType, the call is virtual for this exact type and
				// non-virtual for managed subclasses.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("b.(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Ljava/lang/String;", this, __args);
				// TransferLocalRef lets the conversion release the local reference once the Java
				// string has been read into a .NET string. The trailing ! only silences the
				// nullability check and adds no runtime test.
				return JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the managed wrapper of p0 reachable until the Java call has returned.
				// Otherwise the collector could finalize it and release the handle that was passed
				// in while Java is still using it.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed direction, built on first request and reused
		/// afterwards.
		/// </summary>
		static Delegate? cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on B. The runtime calls it when it registers native
		/// methods for a managed subclass that overrides B, so that Java calls to b are routed into
		/// n_B.
		/// </summary>
		static Delegate GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler ()
		{
			// The lazy null check builds the delegate only once in the normal case.
			// JNINativeWrapper.CreateDelegate wraps n_B so the runtime can deal with managed
			// exceptions at the JNI boundary instead of letting them unwind into Java frames.
			if (cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_ == null)
				cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_);
			return cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
		}

		/// <summary>
		/// Entry point that Java reaches through the registered delegate. The three pointers are
		/// the JNI environment, the Java this object and the Java argument. The returned pointer
		/// must be a JNI reference that the JVM can own.
		/// </summary>
		static IntPtr n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is required because the JVM owns the local references passed into a
			// native method. The wrapper looks up or creates the managed peer without deleting
			// those references.
			global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequestRetrieveOauth2Token __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequestRetrieveOauth2Token> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// p0 may resolve to null when Java passed null, and it is handed on to B unchanged.
			global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter? p0 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Dispatches virtually, so a managed override of B runs. The resulting .NET string is
			// turned into a new Java string reference that the JVM takes over when this method
			// returns.
			return JNIEnv.NewString (__this.B (p0));
		}
#pragma warning restore 0169
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.logical_operations']/class[@name='LogicRequestRetrievePendingTransactions']"
	[global::Android.Runtime.Register ("ralsalio/privomex/android/sdk/network/logical_operations/LogicRequestRetrievePendingTransactions", DoNotGenerateAcw=true)]
	public class LogicRequestRetrievePendingTransactions : global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.AbstractLogicRequest {
		/// <summary>
		/// Same caching role as in LogicRequestRetrieveOauth2Token, bound here to the
		/// pending-transactions Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/android/sdk/network/logical_operations/LogicRequestRetrievePendingTransactions", typeof (LogicRequestRetrievePendingTransactions));

		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object of this class; the runtime uses this path instead of the
		/// public constructor.
		/// </summary>
		protected LogicRequestRetrievePendingTransactions (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.logical_operations']/class[@name='LogicRequestRetrievePendingTransactions']/constructor[@name='LogicRequestRetrievePendingTransactions' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe LogicRequestRetrievePendingTransactions () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java allocation when a peer is already attached, the same guard as in
			// LogicRequestRetrieveOauth2Token.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Allocates the Java object for the runtime type, so that subclasses get their own
				// Java counterpart class.
				Java.Interop.JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// Binding happens before FinishCreateInstance so that callbacks from the Java
				// constructor find this instance.
				SetHandle (peerReference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.logical_operations']/class[@name='LogicRequestRetrievePendingTransactions']/method[@name='b' and count(parameter)=1 and parameter[1][@type='ralsalio.privomex.android.sdk.network.NetworkParameter']]"
		[global::Android.Runtime.Register ("b", "(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Ljava/util/List;", "GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Ralsalio.Privomex.Sdk.Data.Transaction> B (global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null p0 is sent as a null Java reference.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The signature here declares java.util.List as the return type. The element type
				// is not checked at the JNI level, so the Transaction typing comes only from the
				// conversion below.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("b.(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Ljava/util/List;", this, __args);
				// Wraps the returned Java list as an IList of Transaction and takes ownership of
				// the local reference. Elements are turned into managed Transaction objects when
				// they are read, and the ! adds no runtime null check.
				return global::Android.Runtime.JavaList<global::Ralsalio.Privomex.Sdk.Data.Transaction>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps p0's wrapper alive across the Java call so its handle stays valid.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for this class's Java-to-managed entry point; it is separate from the
		/// identically named field in the other classes because each class has its own static
		/// fields.
		/// </summary>
		static Delegate? cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by name through the Register attribute on B when a managed subclass overriding
		/// B is registered.
		/// </summary>
		static Delegate GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler ()
		{
			if (cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_ == null)
				cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_);
			return cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
		}

		/// <summary>
		/// Called by Java when b runs on a Java object whose managed peer overrides B.
		/// </summary>
		static IntPtr n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequestRetrievePendingTransactions __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequestRetrievePendingTransactions> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Both objects are resolved with DoNotTransfer because the incoming references belong
			// to the JVM frame.
			global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter? p0 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The managed IList returned by B is converted into a Java list reference for the JVM
			// to take. This lets a C# override return any IList of Transaction.
			return global::Android.Runtime.JavaList<global::Ralsalio.Privomex.Sdk.Data.Transaction>.ToLocalJniHandle (__this.B (p0));
		}
#pragma warning restore 0169
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.logical_operations']/class[@name='LogicRequestRetrieveServerApiLevel']"
	[global::Android.Runtime.Register ("ralsalio/privomex/android/sdk/network/logical_operations/LogicRequestRetrieveServerApiLevel", DoNotGenerateAcw=true)]
	public class LogicRequestRetrieveServerApiLevel : global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.AbstractLogicRequest {
		/// <summary>
		/// Lookup cache bound to the server-API-level Java class; it is used the same way as in the
		/// classes above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/android/sdk/network/logical_operations/LogicRequestRetrieveServerApiLevel", typeof (LogicRequestRetrieveServerApiLevel));

		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Runtime path for wrapping a Java object that already exists.
		/// </summary>
		protected LogicRequestRetrieveServerApiLevel (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.logical_operations']/class[@name='LogicRequestRetrieveServerApiLevel']/constructor[@name='LogicRequestRetrieveServerApiLevel' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe LogicRequestRetrieveServerApiLevel () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Leaves an already attached peer untouched instead of allocating a second Java
			// object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				Java.Interop.JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// The wrapper takes ownership of the local reference from StartCreateInstance
				// before the Java constructor is run.
				SetHandle (peerReference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.logical_operations']/class[@name='LogicRequestRetrieveServerApiLevel']/method[@name='b' and count(parameter)=1 and parameter[1][@type='ralsalio.privomex.android.sdk.network.NetworkParameter']]"
		[global::Android.Runtime.Register ("b", "(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Ljava/lang/Integer;", "GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler")]
		public virtual unsafe global::Java.Lang.Integer? B (global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// As in the other B methods, a null argument is passed as a null Java reference.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("b.(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Ljava/lang/Integer;", this, __args);
				// Returns the boxed java.lang.Integer wrapper, not a C# int, so a null result from
				// Java stays null. Callers must check for null before unboxing.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 reachable until the Java call completes.
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
#pragma warning disable 0169
		/// <summary>
		/// Creates and caches the delegate that routes Java calls of b to n_B, once per class.
		/// </summary>
		static Delegate GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler ()
		{
			if (cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_ == null)
				cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_);
			return cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
		}

		/// <summary>
		/// Java-to-managed entry for b on this class; its result must be a local reference or zero.
		/// </summary>
		static IntPtr n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequestRetrieveServerApiLevel __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequestRetrieveServerApiLevel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter? p0 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Turns the Integer wrapper from the managed override into a local JNI reference that
			// the JVM takes over on return.
			return JNIEnv.ToLocalJniHandle (__this.B (p0));
		}
#pragma warning restore 0169
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.logical_operations']/class[@name='LogicRequestRetrieveTransactionHistory']"
	[global::Android.Runtime.Register ("ralsalio/privomex/android/sdk/network/logical_operations/LogicRequestRetrieveTransactionHistory", DoNotGenerateAcw=true)]
	public class LogicRequestRetrieveTransactionHistory : global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.AbstractLogicRequest {
		/// <summary>
		/// Lookup cache bound to the transaction-history Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/android/sdk/network/logical_operations/LogicRequestRetrieveTransactionHistory", typeof (LogicRequestRetrieveTransactionHistory));

		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists.
		/// </summary>
		protected LogicRequestRetrieveTransactionHistory (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.logical_operations']/class[@name='LogicRequestRetrieveTransactionHistory']/constructor[@name='LogicRequestRetrieveTransactionHistory' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe LogicRequestRetrieveTransactionHistory () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the object already has a Java peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				Java.Interop.JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// The local reference is handed to the wrapper, which takes ownership of it,
				// before the Java constructor runs.
				SetHandle (peerReference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.logical_operations']/class[@name='LogicRequestRetrieveTransactionHistory']/method[@name='b' and count(parameter)=1 and parameter[1][@type='ralsalio.privomex.android.sdk.network.NetworkParameter']]"
		[global::Android.Runtime.Register ("b", "(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Ljava/util/List;", "GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Ralsalio.Privomex.Android.Sdk.Network.Responses.HistoryPageResponse>? B (global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument reaches Java as null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The declared Java return type is the raw java.util.List; the HistoryPageResponse
				// element type is applied only on the managed side.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("b.(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Ljava/util/List;", this, __args);
				// Unlike the pending-transactions B, there is no ! and the return type is
				// nullable. A null list from Java can therefore reach the caller, who must check
				// for it.
				return global::Android.Runtime.JavaList<global::Ralsalio.Privomex.Android.Sdk.Network.Responses.HistoryPageResponse>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0's wrapper reachable so its handle stays valid during the call.
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
#pragma warning disable 0169
		/// <summary>
		/// Registration handler named in B's Register attribute; it caches its delegate on first
		/// use.
		/// </summary>
		static Delegate GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler ()
		{
			if (cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_ == null)
				cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_);
			return cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
		}

		/// <summary>
		/// Entry for Java calls of b on a peer whose managed class overrides B.
		/// </summary>
		static IntPtr n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequestRetrieveTransactionHistory __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequestRetrieveTransactionHistory> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter? p0 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Converts the managed list of HistoryPageResponse from the override into a new Java
			// list reference for the JVM.
			return global::Android.Runtime.JavaList<global::Ralsalio.Privomex.Android.Sdk.Network.Responses.HistoryPageResponse>.ToLocalJniHandle (__this.B (p0));
		}
#pragma warning restore 0169
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.logical_operations']/class[@name='LogicRequestUpdateMetadata']"
	[global::Android.Runtime.Register ("ralsalio/privomex/android/sdk/network/logical_operations/LogicRequestUpdateMetadata", DoNotGenerateAcw=true)]
	public class LogicRequestUpdateMetadata : global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.AbstractLogicRequest {
		/// <summary>
		/// Lookup cache bound to the metadata-update Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/android/sdk/network/logical_operations/LogicRequestUpdateMetadata", typeof (LogicRequestUpdateMetadata));

		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Runtime constructor for an existing Java object of this class.
		/// </summary>
		protected LogicRequestUpdateMetadata (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.logical_operations']/class[@name='LogicRequestUpdateMetadata']/constructor[@name='LogicRequestUpdateMetadata' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe LogicRequestUpdateMetadata () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a handle is already set, as in the constructors above.
			if (Handle != IntPtr.Zero)
				return;

			try {
				Java.Interop.JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// Binding comes before the Java constructor so that callbacks during construction
				// find this instance.
				SetHandle (peerReference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.logical_operations']/class[@name='LogicRequestUpdateMetadata']/method[@name='b' and count(parameter)=1 and parameter[1][@type='ralsalio.privomex.android.sdk.network.NetworkParameter']]"
		[global::Android.Runtime.Register ("b", "(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Ljava/lang/Void;", "GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler")]
		public virtual unsafe global::Java.Lang.Void? B (global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null p0 becomes a null Java reference.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("b.(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Ljava/lang/Void;", this, __args);
				// java.lang.Void has no public instances, so the value returned here is there to
				// fit the Java signature. Callers use this B for its effect and should not rely on
				// the result.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Void> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 reachable for the duration of the Java call.
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the delegate that lets Java calls of b reach an overriding B.
		/// </summary>
		static Delegate GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler ()
		{
			if (cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_ == null)
				cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_);
			return cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
		}

		/// <summary>
		/// Java-to-managed entry for this class's b.
		/// </summary>
		static IntPtr n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequestUpdateMetadata __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequestUpdateMetadata> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter? p0 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// A managed override of B can only sensibly return null for Void, and that value is
			// converted into the JNI reference returned to Java.
			return JNIEnv.ToLocalJniHandle (__this.B (p0));
		}
#pragma warning restore 0169
	}
}

namespace Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.Pin {

	// Metadata.xml XPath class reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.logical_operations.pin']/class[@name='LogicRequestApproveAuthenticationPin']"
	[global::Android.Runtime.Register ("ralsalio/privomex/android/sdk/network/logical_operations/pin/LogicRequestApproveAuthenticationPin", DoNotGenerateAcw=true)]
	public class LogicRequestApproveAuthenticationPin : global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.AbstractLogicRequest {
		/// <summary>
		/// Lookup cache bound to the authentication-PIN Java class, which sits in the Pin namespace
		/// but extends the same AbstractLogicRequest.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/android/sdk/network/logical_operations/pin/LogicRequestApproveAuthenticationPin", typeof (LogicRequestApproveAuthenticationPin));

		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides who owns the incoming reference.
		/// </summary>
		protected LogicRequestApproveAuthenticationPin (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.logical_operations.pin']/class[@name='LogicRequestApproveAuthenticationPin']/constructor[@name='LogicRequestApproveAuthenticationPin' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe LogicRequestApproveAuthenticationPin () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Leaves an already attached peer as it is instead of creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Allocation uses the runtime type, so that a subclass gets its own Java
				// counterpart.
				Java.Interop.JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// The wrapper takes the local reference before the Java constructor runs, so
				// callbacks find this instance.
				SetHandle (peerReference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.logical_operations.pin']/class[@name='LogicRequestApproveAuthenticationPin']/method[@name='b' and count(parameter)=1 and parameter[1][@type='ralsalio.privomex.android.sdk.network.NetworkParameter']]"
		[global::Android.Runtime.Register ("b", "(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Ljava/lang/Void;", "GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler")]
		public virtual unsafe global::Java.Lang.Void? B (global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument is passed to Java as a null reference.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("b.(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Ljava/lang/Void;", this, __args);
				// Like LogicRequestUpdateMetadata, the Java method returns java.lang.Void. The
				// result only fits the signature and carries no data.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Void> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0's wrapper alive until Java has returned from b.
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate used when Java calls b on a peer whose managed class
		/// overrides B.
		/// </summary>
		static Delegate GetB_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler ()
		{
			if (cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_ == null)
				cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_);
			return cb_b_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
		}

		/// <summary>
		/// Java-to-managed entry for this class, with the same pointer roles as the other n_B
		/// methods.
		/// </summary>
		static IntPtr n_B_Lmorpho_privomex_android_sdk_network_NetworkParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer leaves the incoming this reference owned by the JVM frame.
			global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.Pin.LogicRequestApproveAuthenticationPin __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.Pin.LogicRequestApproveAuthenticationPin> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter? p0 = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Converts the override's Void result into the JNI reference that b returns to Java.
			return JNIEnv.ToLocalJniHandle (__this.B (p0));
		}
#pragma warning restore 0169
	}
}
