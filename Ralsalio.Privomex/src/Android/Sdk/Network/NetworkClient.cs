/*
 * Wraps a Java class as a managed peer, so C# code can construct it from two OkHttpClient objects
 * and call its four parameterless methods through JNI. Every call goes through the static _members
 * table, which finds each Java method by its name-and-signature string. Each forwarding method is
 * paired with a cached delegate and a static n_ callback, and its Register attribute names the
 * matching Get…Handler. When a managed subclass overrides A, B, C or D, a call made from Java is
 * routed through that callback to the override. Construction must finish before any method is
 * used, because every call needs the handle the constructor sets.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Android.Sdk.Network;

// Metadata.xml XPath class reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network']/class[@name='NetworkClient']"
[global::Android.Runtime.Register("ralsalio/privomex/android/sdk/network/NetworkClient", DoNotGenerateAcw=true)]
public partial class NetworkClient : global::Java.Lang.Object
{
	/// <summary>
	/// The JNI class reference resolved through _members and shared by every instance;
	/// ThresholdClass returns the same handle.
	/// </summary>
	internal new static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Gives the runtime the same static member table that the constructor and methods below use
	/// for their lookups.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// ThresholdClass and ThresholdType tell the runtime which Java class and which managed type
	/// this binding level stands for.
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
	/// Used by the runtime to wrap a Java object that already exists; transfer decides whether the
	/// wrapper takes over the passed reference or leaves it with the caller.
	/// </summary>
	protected NetworkClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network']/class[@name='NetworkClient']/constructor[@name='NetworkClient' and count(parameter)=2 and parameter[1][@type='okhttp3.OkHttpClient'] and parameter[2][@type='okhttp3.OkHttpClient']]"
	[Register (".ctor", "(Lokhttp3/OkHttpClient;Lokhttp3/OkHttpClient;)V", "")]
	public unsafe NetworkClient (global::Square.OkHttp3.OkHttpClient? p0, global::Square.OkHttp3.OkHttpClient? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero handle means the Java object already exists, for example when Java created it
		// and the runtime is activating this managed peer, so a second Java object must not be
		// made.
		if (Handle != IntPtr.Zero)
			return;

		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null client reaches the Java constructor as a null reference; nothing on this side
			// rejects it.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// Passing GetType() lets a managed subclass create its own Java class instead of the
			// base one. SetHandle then adopts the returned local reference, and only after that
			// does FinishCreateInstance run the Java constructor with the same arguments.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lokhttp3/OkHttpClient;Lokhttp3/OkHttpClient;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lokhttp3/OkHttpClient;Lokhttp3/OkHttpClient;)V", this, __args);
		} finally {
			// Keeps both wrappers reachable until the JNI call has ended, so their Java references
			// are not released while Java may still be reading them.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
		}
	}

	/// <summary>
	/// Built on first request and then kept in this static field, so it is created once and stays
	/// reachable for as long as native code may call it.
	/// </summary>
	static Delegate? cb_a;
#pragma warning disable 0169
	static Delegate GetAHandler ()
	{
		if (cb_a == null)
			cb_a = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_A);
		return cb_a;
	}

	/// <summary>
	/// Entry point for Java calls to a on an object whose managed type overrides A. DoNotTransfer
	/// leaves the incoming reference owned by the JNI caller.
	/// </summary>
	static void n_A (IntPtr jnienv, IntPtr native__this)
	{
		global::Ralsalio.Privomex.Android.Sdk.Network.NetworkClient __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.NetworkClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.A ();
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network']/class[@name='NetworkClient']/method[@name='a' and count(parameter)=0]"
	[Register ("a", "()V", "GetAHandler")]
	public virtual unsafe void A ()
	{
		// The arguments are null because the Java method takes none. When the object is a managed
		// subclass, the Java implementation is called directly, so an override that calls base.A
		// does not loop back into itself.
		_members.InstanceMethods.InvokeVirtualVoidMethod ("a.()V", this, null);
	}

	static Delegate? cb_b;
#pragma warning disable 0169
	static Delegate GetBHandler ()
	{
		if (cb_b == null)
			cb_b = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_B);
		return cb_b;
	}

	static void n_B (IntPtr jnienv, IntPtr native__this)
	{
		global::Ralsalio.Privomex.Android.Sdk.Network.NetworkClient __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.NetworkClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.B ();
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network']/class[@name='NetworkClient']/method[@name='b' and count(parameter)=0]"
	[Register ("b", "()V", "GetBHandler")]
	public virtual unsafe void B ()
	{
		_members.InstanceMethods.InvokeVirtualVoidMethod ("b.()V", this, null);
	}

	static Delegate? cb_c;
#pragma warning disable 0169
	static Delegate GetCHandler ()
	{
		if (cb_c == null)
			cb_c = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_C);
		return cb_c;
	}

	static IntPtr n_C (IntPtr jnienv, IntPtr native__this)
	{
		global::Ralsalio.Privomex.Android.Sdk.Network.NetworkClient __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.NetworkClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// ToLocalJniHandle hands Java a new local reference to the managed result, which Java
		// receives as the method's return value.
		return JNIEnv.ToLocalJniHandle (__this.C ());
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network']/class[@name='NetworkClient']/method[@name='c' and count(parameter)=0]"
	[Register ("c", "()Lokhttp3/OkHttpClient;", "GetCHandler")]
	public virtual unsafe global::Square.OkHttp3.OkHttpClient C ()
	{
		// TransferLocalRef makes the new wrapper take over the local reference Java returned. If
		// Java returns null, GetObject yields null here, so callers should not rely on the
		// non-nullable return type.
		return global::Java.Lang.Object.GetObject<global::Square.OkHttp3.OkHttpClient> (_members.InstanceMethods.InvokeVirtualObjectMethod ("c.()Lokhttp3/OkHttpClient;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
	}

	static Delegate? cb_d;
#pragma warning disable 0169
	static Delegate GetDHandler ()
	{
		if (cb_d == null)
			cb_d = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_D);
		return cb_d;
	}

	static IntPtr n_D (IntPtr jnienv, IntPtr native__this)
	{
		global::Ralsalio.Privomex.Android.Sdk.Network.NetworkClient __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.NetworkClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.D ());
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network']/class[@name='NetworkClient']/method[@name='d' and count(parameter)=0]"
	[Register ("d", "()Lokhttp3/OkHttpClient;", "GetDHandler")]
	public virtual unsafe global::Square.OkHttp3.OkHttpClient D ()
	{
		// Follows the same path as C, but calls d.
		return global::Java.Lang.Object.GetObject<global::Square.OkHttp3.OkHttpClient> (_members.InstanceMethods.InvokeVirtualObjectMethod ("d.()Lokhttp3/OkHttpClient;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
	}

	/// <summary>
	/// Ties the managed type to its Java class name. Every lookup in this class resolves its method
	/// ID through this table, keyed by the signature string.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("ralsalio/privomex/android/sdk/network/NetworkClient", typeof (NetworkClient));
}
