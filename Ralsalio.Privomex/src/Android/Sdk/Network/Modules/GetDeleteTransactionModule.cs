/*
 * Binds the Java GetDeleteTransactionModule class so managed code can create it from a Context,
 * call its method a to turn a NetworkParameter into a DeleteTransaction, and call b with a Context
 * and a string. Each Java method has a pair of static members. A lazily cached delegate is handed
 * to the runtime through the handler name in the Register attribute. An n_ callback receives
 * Java's calls, finds the managed peers and runs the managed virtual method, so a managed override
 * of A or B answers calls made from Java. All instances share the static delegates and the
 * peer-member table.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Android.Sdk.Network.Modules;

[global::Android.Runtime.Register("ralsalio/privomex/android/sdk/network/modules/GetDeleteTransactionModule", DoNotGenerateAcw = true)]
public class GetDeleteTransactionModule : GenericNetworkModule
{
	/// <summary>
	/// Cached delegate for Java-to-managed calls of a. It is null until the handler is first
	/// requested and is reused after that.
	/// </summary>
	private static Delegate? cb_a_Lmorpho_privomex_android_sdk_network_NetworkParameter_;

	/// <summary>
	/// Cached delegate for Java-to-managed calls of b, filled the same way as the one for a.
	/// </summary>
	private static Delegate? cb_b_Landroid_content_Context_Ljava_lang_String_;

	/// <summary>
	/// Static peer-member table for this Java class. The constructor and the A and B calls use it
	/// to find Java methods by name and signature.
	/// </summary>
	private static readonly JniPeerMembers _members = new XAPeerMembers("ralsalio/privomex/android/sdk/network/modules/GetDeleteTransactionModule", typeof(GetDeleteTransactionModule));

	/// <summary>
	/// Raw handle of the Java class reference held by the peer-member table.
	/// </summary>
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
	/// Wraps an existing Java object instead of creating one. The runtime uses it when Java hands
	/// an instance to managed code.
	/// </summary>
	protected GetDeleteTransactionModule(IntPtr javaReference, JniHandleOwnership transfer)
		: base(javaReference, transfer)
	{
	}

	/// <summary>
	/// Creates a new Java object with the constructor that takes a Context, then binds this managed
	/// object to it.
	/// </summary>
	[Register(".ctor", "(Landroid/content/Context;)V", "")]
	public unsafe GetDeleteTransactionModule(global::Android.Content.Context? p0)
		: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero Handle means a Java object is already attached, for example when Java created
		// the object and the runtime is building its peer. In that case no second Java object is
		// made.
		if (!(Handle != IntPtr.Zero))
		{
			try
			{
				JniArgumentValue* ptr = stackalloc JniArgumentValue[1];
				ptr[0] = new JniArgumentValue(p0);
				// Passes the runtime type, so a managed subclass is created as its own Java class
				// and not as this base class.
				JniObjectReference jniObjectReference = _members.InstanceMethods.StartCreateInstance("(Landroid/content/Context;)V", ((object)this).GetType(), ptr);
				// The handle is attached before FinishCreateInstance runs the Java constructor, so
				// the object already has its managed peer while that constructor runs.
				SetHandle(jniObjectReference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance("(Landroid/content/Context;)V", this, ptr);
			}
			finally
			{
				GC.KeepAlive(p0);
			}
		}
	}

	/// <summary>
	/// Named by the Register attribute on A. The runtime calls it to get the native callback it
	/// binds to Java method a.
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
	/// Java calls this when its method a runs on an object with a managed peer. Both objects are
	/// looked up without taking over Java's references. The virtual A runs, so any managed override
	/// applies, and its result goes back as a new local reference that Java then owns.
	/// </summary>
	private static IntPtr n_A_Lmorpho_privomex_android_sdk_network_NetworkParameter_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		GetDeleteTransactionModule getDeleteTransactionModule = Java.Lang.Object.GetObject<GetDeleteTransactionModule>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		NetworkParameter p = Java.Lang.Object.GetObject<NetworkParameter>(native_p0, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle(getDeleteTransactionModule.A(p));
	}

	[Register("a", "(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Lmorpho/privomex/sdk/data/DeleteTransaction;", "GetA_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler")]
	public virtual unsafe global::Ralsalio.Privomex.Sdk.Data.DeleteTransaction? A(global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter? p0)
	{
		try
		{
			JniArgumentValue* intPtr = stackalloc JniArgumentValue[1];
			intPtr[0] = new JniArgumentValue(p0);
			// Calls Java method a on this object with the single NetworkParameter argument.
			JniObjectReference jniObjectReference = _members.InstanceMethods.InvokeVirtualObjectMethod("a.(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Lmorpho/privomex/sdk/data/DeleteTransaction;", this, intPtr);
			// TransferLocalRef lets the wrapper take over and release the returned local
			// reference. A null reference gives a null result.
			return Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.DeleteTransaction>(jniObjectReference.Handle, JniHandleOwnership.TransferLocalRef);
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
	/// Callback for Java method b. The Java string is copied to a managed string, B runs, and its
	/// result is copied back into a new Java string for the caller.
	/// </summary>
	private static IntPtr n_B_Landroid_content_Context_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
	{
		GetDeleteTransactionModule getDeleteTransactionModule = Java.Lang.Object.GetObject<GetDeleteTransactionModule>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::Android.Content.Context p0 = Java.Lang.Object.GetObject<global::Android.Content.Context>(native_p0, JniHandleOwnership.DoNotTransfer);
		string p2 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.NewString(getDeleteTransactionModule.B(p0, p2));
	}

	[Register("b", "(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;", "GetB_Landroid_content_Context_Ljava_lang_String_Handler")]
	protected unsafe override string? B(global::Android.Content.Context? p0, string? p1)
	{
		// Java copy of p1 made for the call and deleted in the finally block, so repeated calls do
		// not pile up local references.
		IntPtr intPtr = JNIEnv.NewString(p1);
		try
		{
			JniArgumentValue* intPtr2 = stackalloc JniArgumentValue[2];
			intPtr2[0] = new JniArgumentValue(p0);
			intPtr2[1] = new JniArgumentValue(intPtr);
			// Virtual dispatch of Java method b. This replaces the base class's implementation for
			// this type.
			JniObjectReference jniObjectReference = _members.InstanceMethods.InvokeVirtualObjectMethod("b.(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;", this, intPtr2);
			return JNIEnv.GetString(jniObjectReference.Handle, JniHandleOwnership.TransferLocalRef);
		}
		finally
		{
			JNIEnv.DeleteLocalRef(intPtr);
			GC.KeepAlive(p0);
		}
	}
}
