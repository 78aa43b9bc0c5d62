/*
 * Exposes a Java networking engine to C#. The static GetInstance call returns an engine for a
 * Context. The instance members read and write three Java fields, return an SSL helper and two
 * NetworkClient wrappers, cancel requests, set a timeout, and install an SSLSocketFactory for a
 * given Client value. Every member reaches Java through the static _members table, so each
 * property read calls into Java and builds a wrapper for the current value; nothing is cached on
 * the managed side. Virtual members are paired with cached delegates and n_ callbacks so that Java
 * calls can reach managed overrides, and the nested Client type wraps the Java enum taken by
 * SetSSLFactory.
 */
using System;
using Android.Content;
using Android.Runtime;
using Java.Interop;
using Ralsalio.Privomex.Android.Sdk.Network.Ssl;
using Javax.Net.Ssl;

namespace Ralsalio.Privomex.Android.Sdk.Network;

// Metadata.xml XPath class reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network']/class[@name='NetworkEngine']"
[global::Android.Runtime.Register("ralsalio/privomex/android/sdk/network/NetworkEngine", DoNotGenerateAcw=true)]
public partial class NetworkEngine : global::Java.Lang.Object
{
	/// <summary>
	/// Backed by the Java field, not by managed state. Each read fetches the field again, and
	/// GetObject with TransferLocalRef takes over the local reference that the read returns.
	/// </summary>
	[Register ("context")]
	protected global::Android.Content.Context Context {
		get {
			return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (_members.InstanceFields.GetObjectValue ("context.Landroid/content/Context;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
		}
		set {
			// The value is turned into a temporary local reference. Once the field holds it, the
			// finally block deletes that local reference, even if SetValue throws, so local
			// references do not pile up in the JNI frame.
			IntPtr __value  = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("context.Landroid/content/Context;", this, new JniObjectReference (__value)); 
			} finally {
				JNIEnv.DeleteLocalRef (__value);
			}
		}
	}

	[Register ("instance")]
	protected static NetworkEngine Instance {
		get {
			return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.NetworkEngine> (_members.StaticFields.GetObjectValue ("instance.Lmorpho/privomex/android/sdk/network/NetworkEngine;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
		set {
			IntPtr __value  = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.StaticFields.SetValue ("instance.Lmorpho/privomex/android/sdk/network/NetworkEngine;", new JniObjectReference (__value)); 
			} finally {
				JNIEnv.DeleteLocalRef (__value);
			}
		}
	}

	[Register ("modules")]
	protected global::System.Collections.IList? Modules {
		get {
			// JavaList.FromJniHandle presents the Java list stored in the field as a managed
			// IList. TransferLocalRef lets that result own the reference the field read returned.
			return global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("modules.Ljava/util/ArrayList;", this).Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			// Converts the managed list into a Java list reference for the field, then drops the
			// temporary local reference in the same way as the other setters.
			IntPtr __value  = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("modules.Ljava/util/ArrayList;", this, new JniObjectReference (__value)); 
			} finally {
				JNIEnv.DeleteLocalRef (__value);
			}
		}
	}

	/// <summary>
	/// The JNI class reference resolved through _members and returned by ThresholdClass; it is
	/// shared by all engines.
	/// </summary>
	internal new static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Gives the runtime the static member table that every field, method and constructor call in
	/// this class goes through.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// ThresholdClass and ThresholdType report which Java class and managed type this binding level
	/// stands for.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Lets the runtime wrap an engine that already exists on the Java side, for example the one
	/// returned by GetInstance; transfer decides who owns the reference.
	/// </summary>
	protected NetworkEngine (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network']/class[@name='NetworkEngine']/constructor[@name='NetworkEngine' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
	[Register (".ctor", "(Landroid/content/Context;)V", "")]
	protected unsafe NetworkEngine (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero handle means Java already created this object and the runtime is activating
		// the managed peer, so no second Java object is made.
		if (Handle != IntPtr.Zero)
			return;

		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null context reaches the Java constructor as a null reference, because the check
			// here only converts it and does not reject it.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// GetType() lets a managed subclass create its own Java class. SetHandle adopts the
			// new local reference before FinishCreateInstance runs the Java constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
		} finally {
			// Keeps the context wrapper reachable until the JNI calls finish, so its Java
			// reference stays valid while Java reads it.
			global::System.GC.KeepAlive (context);
		}
	}

	/// <summary>
	/// The delegate is created once, on first request, and then held here so it stays reachable
	/// while native code may call it.
	/// </summary>
	static Delegate? cb_getSSLSocketFactoryHelper;
#pragma warning disable 0169
	static Delegate GetGetSSLSocketFactoryHelperHandler ()
	{
		if (cb_getSSLSocketFactoryHelper == null)
			cb_getSSLSocketFactoryHelper = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSSLSocketFactoryHelper);
		return cb_getSSLSocketFactoryHelper;
	}

	/// <summary>
	/// Lets Java reach an overriding SSLSocketFactoryHelper getter on a managed subclass. The
	/// managed result goes back to Java as a new local reference.
	/// </summary>
	static IntPtr n_GetSSLSocketFactoryHelper (IntPtr jnienv, IntPtr native__this)
	{
		global::Ralsalio.Privomex.Android.Sdk.Network.NetworkEngine __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.NetworkEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.SSLSocketFactoryHelper);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network']/class[@name='NetworkEngine']/method[@name='getSSLSocketFactoryHelper' and count(parameter)=0]"
	public virtual unsafe global::Ralsalio.Privomex.Android.Sdk.Network.Ssl.SSLSocketFactoryHelper SSLSocketFactoryHelper {
		// Register sits on the getter because the Java method is mapped to a read-only property;
		// the handler name ties it to the callback above.
		[Register ("getSSLSocketFactoryHelper", "()Lmorpho/privomex/android/sdk/network/ssl/SSLSocketFactoryHelper;", "GetGetSSLSocketFactoryHelperHandler")]
		get {
			// Each read calls the Java getter again. TransferLocalRef hands the returned reference
			// to the new wrapper.
			return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Ssl.SSLSocketFactoryHelper> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSSLSocketFactoryHelper.()Lmorpho/privomex/android/sdk/network/ssl/SSLSocketFactoryHelper;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	static Delegate? cb_getSyncHttpClientPrivomex;
#pragma warning disable 0169
	static Delegate GetGetSyncHttpClientPrivomexHandler ()
	{
		if (cb_getSyncHttpClientPrivomex == null)
			cb_getSyncHttpClientPrivomex = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSyncHttpClientPrivomex);
		return cb_getSyncHttpClientPrivomex;
	}

	/// <summary>
	/// Callback through which Java reaches an override of SyncHttpClientPrivomex. The object comes
	/// back to Java as a local reference, as in the other getters.
	/// </summary>
	static IntPtr n_GetSyncHttpClientPrivomex (IntPtr jnienv, IntPtr native__this)
	{
		global::Ralsalio.Privomex.Android.Sdk.Network.NetworkEngine __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.NetworkEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.SyncHttpClientPrivomex);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network']/class[@name='NetworkEngine']/method[@name='getSyncHttpClientPrivomex' and count(parameter)=0]"
	public virtual unsafe global::Ralsalio.Privomex.Android.Sdk.Network.NetworkClient SyncHttpClientPrivomex {
		[Register ("getSyncHttpClientPrivomex", "()Lmorpho/privomex/android/sdk/network/NetworkClient;", "GetGetSyncHttpClientPrivomexHandler")]
		get {
			// The Java result is wrapped as the NetworkClient peer, so the A to D methods of that
			// type can be called on it.
			return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.NetworkClient> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSyncHttpClientPrivomex.()Lmorpho/privomex/android/sdk/network/NetworkClient;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	static Delegate? cb_getSyncHttpClientIdp;
#pragma warning disable 0169
	static Delegate GetGetSyncHttpClientIdpHandler ()
	{
		if (cb_getSyncHttpClientIdp == null)
			cb_getSyncHttpClientIdp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSyncHttpClientIdp);
		return cb_getSyncHttpClientIdp;
	}

	/// <summary>
	/// Same callback pattern as n_GetSyncHttpClientPrivomex, but for the Idp getter.
	/// </summary>
	static IntPtr n_GetSyncHttpClientIdp (IntPtr jnienv, IntPtr native__this)
	{
		global::Ralsalio.Privomex.Android.Sdk.Network.NetworkEngine __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.NetworkEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.SyncHttpClientIdp);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network']/class[@name='NetworkEngine']/method[@name='getSyncHttpClientIdp' and count(parameter)=0]"
	public virtual unsafe global::Ralsalio.Privomex.Android.Sdk.Network.NetworkClient SyncHttpClientIdp {
		[Register ("getSyncHttpClientIdp", "()Lmorpho/privomex/android/sdk/network/NetworkClient;", "GetGetSyncHttpClientIdpHandler")]
		get {
			// Each access calls into Java again, like SyncHttpClientPrivomex.
			return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.NetworkClient> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSyncHttpClientIdp.()Lmorpho/privomex/android/sdk/network/NetworkClient;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// The delegate for cancelAllRequest is cached on first request, in the same way as the other
	/// handlers.
	/// </summary>
	static Delegate? cb_cancelAllRequest;
#pragma warning disable 0169
	static Delegate GetCancelAllRequestHandler ()
	{
		if (cb_cancelAllRequest == null)
			cb_cancelAllRequest = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CancelAllRequest);
		return cb_cancelAllRequest;
	}

	/// <summary>
	/// Routes a Java call to cancelAllRequest into a managed override, leaving the incoming
	/// reference owned by the caller.
	/// </summary>
	static void n_CancelAllRequest (IntPtr jnienv, IntPtr native__this)
	{
		global::Ralsalio.Privomex.Android.Sdk.Network.NetworkEngine __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.NetworkEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.CancelAllRequest ();
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network']/class[@name='NetworkEngine']/method[@name='cancelAllRequest' and count(parameter)=0]"
	[Register ("cancelAllRequest", "()V", "GetCancelAllRequestHandler")]
	public virtual unsafe void CancelAllRequest ()
	{
		// The call takes no arguments. A managed subclass that calls the base method reaches the
		// Java implementation directly, not its own override again.
		_members.InstanceMethods.InvokeVirtualVoidMethod ("cancelAllRequest.()V", this, null);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network']/class[@name='NetworkEngine']/method[@name='getInstance' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
	[Register ("getInstance", "(Landroid/content/Context;)Lmorpho/privomex/android/sdk/network/NetworkEngine;", "")]
	public static unsafe global::Ralsalio.Privomex.Android.Sdk.Network.NetworkEngine GetInstance (global::Android.Content.Context context)
	{
		// A static call, so no engine handle is needed first; a null context is passed to Java as
		// a null reference.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// StaticMethods resolves getInstance on the Java class itself. The returned local
			// reference is then owned by the wrapper that GetObject creates.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("getInstance.(Landroid/content/Context;)Lmorpho/privomex/android/sdk/network/NetworkEngine;", __args);
			return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.NetworkEngine> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			// Keeps the context wrapper alive until the static call has returned.
			global::System.GC.KeepAlive (context);
		}
	}

	static Delegate? cb_initNetworkClient;
#pragma warning disable 0169
	static Delegate GetInitNetworkClientHandler ()
	{
		if (cb_initNetworkClient == null)
			cb_initNetworkClient = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_InitNetworkClient);
		return cb_initNetworkClient;
	}

	/// <summary>
	/// InitNetworkClient is protected virtual, so a managed subclass can override it; Java calls to
	/// initNetworkClient on such an object arrive here and run that override.
	/// </summary>
	static void n_InitNetworkClient (IntPtr jnienv, IntPtr native__this)
	{
		global::Ralsalio.Privomex.Android.Sdk.Network.NetworkEngine __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.NetworkEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.InitNetworkClient ();
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network']/class[@name='NetworkEngine']/method[@name='initNetworkClient' and count(parameter)=0]"
	[Register ("initNetworkClient", "()V", "GetInitNetworkClientHandler")]
	protected virtual unsafe void InitNetworkClient ()
	{
		// Forwards to the Java method; callers outside the type hierarchy cannot reach it, because
		// the member is protected.
		_members.InstanceMethods.InvokeVirtualVoidMethod ("initNetworkClient.()V", this, null);
	}

	/// <summary>
	/// Caches the delegate for setSSLFactory; the long name encodes both parameter types, which
	/// keeps it distinct from any overload.
	/// </summary>
	static Delegate? cb_setSSLFactory_Lmorpho_privomex_android_sdk_network_NetworkEngine_Client_Ljavax_net_ssl_SSLSocketFactory_;
#pragma warning disable 0169
	static Delegate GetSetSSLFactory_Lmorpho_privomex_android_sdk_network_NetworkEngine_Client_Ljavax_net_ssl_SSLSocketFactory_Handler ()
	{
		if (cb_setSSLFactory_Lmorpho_privomex_android_sdk_network_NetworkEngine_Client_Ljavax_net_ssl_SSLSocketFactory_ == null)
			cb_setSSLFactory_Lmorpho_privomex_android_sdk_network_NetworkEngine_Client_Ljavax_net_ssl_SSLSocketFactory_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetSSLFactory_Lmorpho_privomex_android_sdk_network_NetworkEngine_Client_Ljavax_net_ssl_SSLSocketFactory_);
		return cb_setSSLFactory_Lmorpho_privomex_android_sdk_network_NetworkEngine_Client_Ljavax_net_ssl_SSLSocketFactory_;
	}

	/// <summary>
	/// The receiver is wrapped through the overload that takes the JNI environment, while the two
	/// arguments use the handle-only overload. DoNotTransfer leaves all three references owned by
	/// the Java caller.
	/// </summary>
	static void n_SetSSLFactory_Lmorpho_privomex_android_sdk_network_NetworkEngine_Client_Ljavax_net_ssl_SSLSocketFactory_ (IntPtr jnienv, IntPtr native__this, IntPtr native_client, IntPtr native_sslSocketFactory)
	{
		global::Ralsalio.Privomex.Android.Sdk.Network.NetworkEngine __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.NetworkEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Ralsalio.Privomex.Android.Sdk.Network.NetworkEngine.Client client = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.NetworkEngine.Client> (native_client, JniHandleOwnership.DoNotTransfer)!;
		global::Javax.Net.Ssl.SSLSocketFactory sslSocketFactory = global::Java.Lang.Object.GetObject<global::Javax.Net.Ssl.SSLSocketFactory> (native_sslSocketFactory, JniHandleOwnership.DoNotTransfer)!;
		__this.SetSSLFactory (client, sslSocketFactory);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network']/class[@name='NetworkEngine']/method[@name='setSSLFactory' and count(parameter)=2 and parameter[1][@type='ralsalio.privomex.android.sdk.network.NetworkEngine.Client'] and parameter[2][@type='javax.net.ssl.SSLSocketFactory']]"
	[Register ("setSSLFactory", "(Lmorpho/privomex/android/sdk/network/NetworkEngine$Client;Ljavax/net/ssl/SSLSocketFactory;)V", "GetSetSSLFactory_Lmorpho_privomex_android_sdk_network_NetworkEngine_Client_Ljavax_net_ssl_SSLSocketFactory_Handler")]
	public virtual unsafe void SetSSLFactory (global::Ralsalio.Privomex.Android.Sdk.Network.NetworkEngine.Client client, global::Javax.Net.Ssl.SSLSocketFactory sslSocketFactory)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Either argument may be null on this side, and each is passed to Java as a null
			// reference.
			__args [0] = new JniArgumentValue ((client == null) ? IntPtr.Zero : ((global::Java.Lang.Object) client).Handle);
			__args [1] = new JniArgumentValue ((sslSocketFactory == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sslSocketFactory).Handle);
			// Sends the Client value and the factory in the order the signature declares: the
			// Client, then the SSLSocketFactory.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setSSLFactory.(Lmorpho/privomex/android/sdk/network/NetworkEngine$Client;Ljavax/net/ssl/SSLSocketFactory;)V", this, __args);
		} finally {
			// Both wrappers stay alive until Java has returned, so their references cannot be
			// released mid-call.
			global::System.GC.KeepAlive (client);
			global::System.GC.KeepAlive (sslSocketFactory);
		}
	}

	static Delegate? cb_setTimeOut_I;
#pragma warning disable 0169
	static Delegate GetSetTimeOut_IHandler ()
	{
		if (cb_setTimeOut_I == null)
			cb_setTimeOut_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetTimeOut_I);
		return cb_setTimeOut_I;
	}

	/// <summary>
	/// An int crosses JNI by value, so it needs no wrapping or reference handling.
	/// </summary>
	static void n_SetTimeOut_I (IntPtr jnienv, IntPtr native__this, int aSecondsValue)
	{
		global::Ralsalio.Privomex.Android.Sdk.Network.NetworkEngine __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.NetworkEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.SetTimeOut (aSecondsValue);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network']/class[@name='NetworkEngine']/method[@name='setTimeOut' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("setTimeOut", "(I)V", "GetSetTimeOut_IHandler")]
	public virtual unsafe void SetTimeOut (int aSecondsValue)
	{
		// A primitive needs no KeepAlive and no local reference cleanup, so there is no
		// try/finally here. The value goes to Java unchanged, with no range check on this side: 30
		// arrives as 30, and a negative value is not rejected here.
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (aSecondsValue);
		_members.InstanceMethods.InvokeVirtualVoidMethod ("setTimeOut.(I)V", this, __args);
	}

	/// <summary>
	/// Ties NetworkEngine to its Java class name; every field and method lookup in the outer class
	/// goes through this table.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("ralsalio/privomex/android/sdk/network/NetworkEngine", typeof (NetworkEngine));

	[global::Android.Runtime.Register ("ralsalio/privomex/android/sdk/network/NetworkEngine$Client", DoNotGenerateAcw=true)]
	public sealed partial class Client : global::Java.Lang.Enum {
		/// <summary>
		/// A separate member table for the nested Java enum class; the $ in the name is how JNI
		/// spells a nested class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/android/sdk/network/NetworkEngine$Client", typeof (Client));

		/// <summary>
		/// The JNI class reference for the enum, which ThresholdClass returns.
		/// </summary>
		internal static new IntPtr class_ref {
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
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal because enum constants come only from Java; the runtime uses this constructor
		/// to wrap an existing constant.
		/// </summary>
		internal Client (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network']/class[@name='NetworkEngine.Client']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lmorpho/privomex/android/sdk/network/NetworkEngine$Client;", "")]
		public static unsafe global::Ralsalio.Privomex.Android.Sdk.Network.NetworkEngine.Client ValueOf (string name)
		{
			// Creates a Java string for the name, and the finally block deletes that local
			// reference whether or not valueOf succeeds. A Java enum's valueOf throws for a name
			// that matches no constant, and that exception surfaces in C#.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lmorpho/privomex/android/sdk/network/NetworkEngine$Client;", __args);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.NetworkEngine.Client> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network']/class[@name='NetworkEngine.Client']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lmorpho/privomex/android/sdk/network/NetworkEngine$Client;", "")]
		public static unsafe global::Ralsalio.Privomex.Android.Sdk.Network.NetworkEngine.Client[] Values ()
		{
			// Converts the Java array returned by values into a managed Client array;
			// TransferLocalRef hands the array reference to that conversion.
			return (global::Ralsalio.Privomex.Android.Sdk.Network.NetworkEngine.Client[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lmorpho/privomex/android/sdk/network/NetworkEngine$Client;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Ralsalio.Privomex.Android.Sdk.Network.NetworkEngine.Client));
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network']/class[@name='NetworkEngine.Client']/field[@name='a']"
		[Register ("a")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.NetworkEngine.Client A {
			get {
				// Reads the static enum constant from Java on every access and wraps the returned
				// reference.
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.NetworkEngine.Client> (_members.StaticFields.GetObjectValue ("a.Lmorpho/privomex/android/sdk/network/NetworkEngine$Client;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network']/class[@name='NetworkEngine.Client']/field[@name='b']"
		[Register ("b")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.NetworkEngine.Client B {
			get {
				// Same as A, but for constant b.
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.NetworkEngine.Client> (_members.StaticFields.GetObjectValue ("b.Lmorpho/privomex/android/sdk/network/NetworkEngine$Client;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
	}
}
