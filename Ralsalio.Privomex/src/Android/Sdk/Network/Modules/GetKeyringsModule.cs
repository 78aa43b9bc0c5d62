using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using Android.Runtime;
using Java.Interop;
using Ralsalio.Privomex.Sdk.Model;

namespace Ralsalio.Privomex.Android.Sdk.Network.Modules;

[global::Android.Runtime.Register("ralsalio/privomex/android/sdk/network/modules/GetKeyringsModule", DoNotGenerateAcw = true)]
public class GetKeyringsModule : GenericNetworkModule
{
	/// <summary>
	/// Cached delegate for Java-to-managed calls of a. It is created on first request and reused
	/// after that.
	/// </summary>
	private static Delegate? cb_a_Lmorpho_privomex_android_sdk_network_NetworkParameter_;

	/// <summary>
	/// Cached delegate for Java-to-managed calls of b.
	/// </summary>
	private static Delegate? cb_b_Landroid_content_Context_Ljava_lang_String_;

	/// <summary>
	/// Static peer-member table shared by all instances. It resolves the Java class and its methods
	/// by signature.
	/// </summary>
	private static readonly JniPeerMembers _members = new XAPeerMembers("ralsalio/privomex/android/sdk/network/modules/GetKeyringsModule", typeof(GetKeyringsModule));

	internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	protected override global::System.Type ThresholdType => _members.ManagedPeerType;

	/// <summary>
	/// Wraps a Java object that already exists. The reference is handled according to transfer.
	/// </summary>
	protected GetKeyringsModule(IntPtr javaReference, JniHandleOwnership transfer)
		: base(javaReference, transfer)
	{
	}

	[Register(".ctor", "(Landroid/content/Context;)V", "")]
	public unsafe GetKeyringsModule(global::Android.Content.Context? p0)
		: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Skips creation when a Java object is already attached, as when Java code built the
		// object and the runtime is constructing this peer.
		if (!(Handle != IntPtr.Zero))
		{
			try
			{
				JniArgumentValue* ptr = stackalloc JniArgumentValue[1];
				ptr[0] = new JniArgumentValue(p0);
				// Uses the runtime type, so a managed subclass gets a Java object of its own
				// class.
				JniObjectReference jniObjectReference = _members.InstanceMethods.StartCreateInstance("(Landroid/content/Context;)V", ((object)this).GetType(), ptr);
				// Attaching the handle before FinishCreateInstance lets the Java constructor find
				// this peer if it calls back into managed code.
				SetHandle(jniObjectReference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance("(Landroid/content/Context;)V", this, ptr);
			}
			finally
			{
				// Keeps the Context peer alive until Java has finished using its reference.
				GC.KeepAlive(p0);
			}
		}
	}

	/// <summary>
	/// Returns the delegate the runtime binds to Java method a, creating it only on the first call.
	/// </summary>
	private static Delegate GetA_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler()
	{
		if ((object)cb_a_Lmorpho_privomex_android_sdk_network_NetworkParameter_ == null)
		{
			cb_a_Lmorpho_privomex_android_sdk_network_NetworkParameter_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_A_Lmorpho_privomex_android_sdk_network_NetworkParameter_);
		}
		return cb_a_Lmorpho_privomex_android_sdk_network_NetworkParameter_;
	}

	/// <summary>
	/// Java calls this for a on objects with a managed peer. The managed A result is turned into a
	/// Java list and returned as a local reference for Java to own.
	/// </summary>
	private static IntPtr n_A_Lmorpho_privomex_android_sdk_network_NetworkParameter_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		GetKeyringsModule getKeyringsModule = Java.Lang.Object.GetObject<GetKeyringsModule>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		NetworkParameter p = Java.Lang.Object.GetObject<NetworkParameter>(native_p0, JniHandleOwnership.DoNotTransfer);
		// A managed IList is converted to a Java list reference, so a managed override can return
		// any IList implementation.
		return JavaList<Keyring>.ToLocalJniHandle(getKeyringsModule.A(p));
	}

	[Register("a", "(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Ljava/util/List;", "GetA_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler")]
	public virtual unsafe global::System.Collections.Generic.IList<global::Ralsalio.Privomex.Sdk.Model.Keyring>? A(global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter? p0)
	{
		try
		{
			JniArgumentValue* intPtr = stackalloc JniArgumentValue[1];
			intPtr[0] = new JniArgumentValue(p0);
			// Calls Java method a, which returns a java.util.List.
			JniObjectReference jniObjectReference = _members.InstanceMethods.InvokeVirtualObjectMethod("a.(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Ljava/util/List;", this, intPtr);
			// Wraps the returned Java list as a managed IList of Keyring and takes over the local
			// reference.
			return JavaList<Keyring>.FromJniHandle(jniObjectReference.Handle, JniHandleOwnership.TransferLocalRef);
		}
		finally
		{
			GC.KeepAlive(p0);
		}
	}

	private static Delegate GetB_Landroid_content_Context_Ljava_lang_String_Handler()
	{
		if ((object)cb_b_Landroid_content_Context_Ljava_lang_String_ == null)
		{
			cb_b_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_L)n_B_Landroid_content_Context_Ljava_lang_String_);
		}
		return cb_b_Landroid_content_Context_Ljava_lang_String_;
	}

	/// <summary>
	/// Callback for Java method b. The arguments are looked up without taking Java's references,
	/// the virtual B runs, and the resulting string is handed back as a new Java string.
	/// </summary>
	private static IntPtr n_B_Landroid_content_Context_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
	{
		GetKeyringsModule getKeyringsModule = Java.Lang.Object.GetObject<GetKeyringsModule>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::Android.Content.Context p0 = Java.Lang.Object.GetObject<global::Android.Content.Context>(native_p0, JniHandleOwnership.DoNotTransfer);
		string p2 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.NewString(getKeyringsModule.B(p0, p2));
	}

	[Register("b", "(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;", "GetB_Landroid_content_Context_Ljava_lang_String_Handler")]
	protected unsafe override string? B(global::Android.Content.Context? p0, string? p1)
	{
		// Temporary Java string for p1. It is deleted in finally on both the normal path and the
		// exception path.
		IntPtr intPtr = JNIEnv.NewString(p1);
		try
		{
			JniArgumentValue* intPtr2 = stackalloc JniArgumentValue[2];
			intPtr2[0] = new JniArgumentValue(p0);
			intPtr2[1] = new JniArgumentValue(intPtr);
			JniObjectReference jniObjectReference = _members.InstanceMethods.InvokeVirtualObjectMethod("b.(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;", this, intPtr2);
			// Copies the returned Java string into a managed string and releases the local
			// reference.
			return JNIEnv.GetString(jniObjectReference.Handle, JniHandleOwnership.TransferLocalRef);
		}
		finally
		{
			JNIEnv.DeleteLocalRef(intPtr);
			GC.KeepAlive(p0);
		}
	}
}
