/*
 * Binds the Java GetPendingTransactionsModule class. It has two overloads of a: one maps a
 * NetworkParameter to a list of Transaction objects, and a protected void overload receives a list
 * together with a Transaction. The class also has b, which takes a Context and a string. The
 * constructor creates the Java object from a Context or wraps one that already exists. For each
 * Java method, a static handler caches a delegate, and its n_ callback sends Java's calls to the
 * managed virtual method, so overrides written in C# run when Java calls these methods. Lists
 * cross the boundary through JavaList of Transaction.
 */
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
using Ralsalio.Privomex.Sdk.Data;

namespace Ralsalio.Privomex.Android.Sdk.Network.Modules;

[global::Android.Runtime.Register("ralsalio/privomex/android/sdk/network/modules/GetPendingTransactionsModule", DoNotGenerateAcw = true)]
public class GetPendingTransactionsModule : GenericNetworkModule
{
	/// <summary>
	/// Cached delegate for Java calls of the two-argument a overload. It is separate from the
	/// one-argument overload's cache because the two have different JNI signatures.
	/// </summary>
	private static Delegate? cb_a_Ljava_util_List_Lmorpho_privomex_sdk_data_Transaction_;

	/// <summary>
	/// Cached delegate for Java calls of the NetworkParameter overload of a.
	/// </summary>
	private static Delegate? cb_a_Lmorpho_privomex_android_sdk_network_NetworkParameter_;

	/// <summary>
	/// Cached delegate for Java calls of b.
	/// </summary>
	private static Delegate? cb_b_Landroid_content_Context_Ljava_lang_String_;

	/// <summary>
	/// Static peer-member table that resolves the Java class and looks up each overload by its full
	/// signature.
	/// </summary>
	private static readonly JniPeerMembers _members = new XAPeerMembers("ralsalio/privomex/android/sdk/network/modules/GetPendingTransactionsModule", typeof(GetPendingTransactionsModule));

	/// <summary>
	/// Raw handle of the Java class reference.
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
	/// Wraps an existing Java object according to transfer, without creating a new one.
	/// </summary>
	protected GetPendingTransactionsModule(IntPtr javaReference, JniHandleOwnership transfer)
		: base(javaReference, transfer)
	{
	}

	[Register(".ctor", "(Landroid/content/Context;)V", "")]
	public unsafe GetPendingTransactionsModule(global::Android.Content.Context? p0)
		: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero Handle means the Java object already exists, so the constructor leaves it as
		// it is.
		if (!(Handle != IntPtr.Zero))
		{
			try
			{
				JniArgumentValue* ptr = stackalloc JniArgumentValue[1];
				ptr[0] = new JniArgumentValue(p0);
				// Creates the Java object for the runtime type, so managed subclasses get matching
				// Java classes.
				JniObjectReference jniObjectReference = _members.InstanceMethods.StartCreateInstance("(Landroid/content/Context;)V", ((object)this).GetType(), ptr);
				// The handle is set before the Java constructor runs in FinishCreateInstance, so
				// callbacks made during construction reach this peer.
				SetHandle(jniObjectReference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance("(Landroid/content/Context;)V", this, ptr);
			}
			finally
			{
				// Keeps the Context peer alive until the Java constructor has returned.
				GC.KeepAlive(p0);
			}
		}
	}

	/// <summary>
	/// Handler named in the Register attribute of the void overload of A. It builds the delegate
	/// once and returns the cached one after that.
	/// </summary>
	private static Delegate GetA_Ljava_util_List_Lmorpho_privomex_sdk_data_Transaction_Handler()
	{
		if ((object)cb_a_Ljava_util_List_Lmorpho_privomex_sdk_data_Transaction_ == null)
		{
			cb_a_Ljava_util_List_Lmorpho_privomex_sdk_data_Transaction_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_A_Ljava_util_List_Lmorpho_privomex_sdk_data_Transaction_);
		}
		return cb_a_Ljava_util_List_Lmorpho_privomex_sdk_data_Transaction_;
	}

	/// <summary>
	/// Java calls this when its two-argument a runs on an object with a managed peer. The list is
	/// wrapped without taking Java's reference, so Java still owns it after the call. The void
	/// managed A then runs, and nothing is returned.
	/// </summary>
	private static void n_A_Ljava_util_List_Lmorpho_privomex_sdk_data_Transaction_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
	{
		GetPendingTransactionsModule getPendingTransactionsModule = Java.Lang.Object.GetObject<GetPendingTransactionsModule>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Changes made through this wrapper act on the same Java list the caller passed in.
		global::System.Collections.Generic.IList<global::Ralsalio.Privomex.Sdk.Data.Transaction?> p = JavaList<global::Ralsalio.Privomex.Sdk.Data.Transaction>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
		global::Ralsalio.Privomex.Sdk.Data.Transaction p2 = Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Transaction>(native_p1, JniHandleOwnership.DoNotTransfer);
		getPendingTransactionsModule.A(p, p2);
	}

	[Register("a", "(Ljava/util/List;Lmorpho/privomex/sdk/data/Transaction;)V", "GetA_Ljava_util_List_Lmorpho_privomex_sdk_data_Transaction_Handler")]
	protected unsafe virtual void A(global::System.Collections.Generic.IList<global::Ralsalio.Privomex.Sdk.Data.Transaction?>? p0, global::Ralsalio.Privomex.Sdk.Data.Transaction? p1)
	{
		// Converts p0 to a Java list local reference for the call. The reference is deleted in
		// finally.
		IntPtr value = JavaList<global::Ralsalio.Privomex.Sdk.Data.Transaction>.ToLocalJniHandle(p0);
		try
		{
			JniArgumentValue* intPtr = stackalloc JniArgumentValue[2];
			intPtr[0] = new JniArgumentValue(value);
			intPtr[1] = new JniArgumentValue(p1);
			// Calls the void Java method a with the list and the Transaction.
			_members.InstanceMethods.InvokeVirtualVoidMethod("a.(Ljava/util/List;Lmorpho/privomex/sdk/data/Transaction;)V", this, intPtr);
		}
		finally
		{
			JNIEnv.DeleteLocalRef(value);
			// Both managed arguments stay alive until the Java call ends, so their Java references
			// remain valid during it.
			GC.KeepAlive(p0);
			GC.KeepAlive(p1);
		}
	}

	/// <summary>
	/// Handler for the NetworkParameter overload of a. The delegate is created on first use and
	/// reused after that.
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
	/// Callback for the NetworkParameter overload of a. The managed A result is converted to a Java
	/// list and returned as a local reference that Java owns.
	/// </summary>
	private static IntPtr n_A_Lmorpho_privomex_android_sdk_network_NetworkParameter_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		GetPendingTransactionsModule getPendingTransactionsModule = Java.Lang.Object.GetObject<GetPendingTransactionsModule>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		NetworkParameter p = Java.Lang.Object.GetObject<NetworkParameter>(native_p0, JniHandleOwnership.DoNotTransfer);
		return JavaList<global::Ralsalio.Privomex.Sdk.Data.Transaction>.ToLocalJniHandle(getPendingTransactionsModule.A(p));
	}

	[Register("a", "(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Ljava/util/List;", "GetA_Lmorpho_privomex_android_sdk_network_NetworkParameter_Handler")]
	public virtual unsafe global::System.Collections.Generic.IList<global::Ralsalio.Privomex.Sdk.Data.Transaction?>? A(global::Ralsalio.Privomex.Android.Sdk.Network.NetworkParameter? p0)
	{
		try
		{
			JniArgumentValue* intPtr = stackalloc JniArgumentValue[1];
			intPtr[0] = new JniArgumentValue(p0);
			// Calls Java a by its full signature, which tells it apart from the void overload.
			JniObjectReference jniObjectReference = _members.InstanceMethods.InvokeVirtualObjectMethod("a.(Lmorpho/privomex/android/sdk/network/NetworkParameter;)Ljava/util/List;", this, intPtr);
			// Wraps the returned Java list as a managed IList of Transaction and takes over its
			// local reference.
			return JavaList<global::Ralsalio.Privomex.Sdk.Data.Transaction>.FromJniHandle(jniObjectReference.Handle, JniHandleOwnership.TransferLocalRef);
		}
		finally
		{
			GC.KeepAlive(p0);
		}
	}

	/// <summary>
	/// Handler for b. It caches the delegate the runtime binds to Java.
	/// </summary>
	private static Delegate GetB_Landroid_content_Context_Ljava_lang_String_Handler()
	{
		if ((object)cb_b_Landroid_content_Context_Ljava_lang_String_ == null)
		{
			cb_b_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_L)n_B_Landroid_content_Context_Ljava_lang_String_);
		}
		return cb_b_Landroid_content_Context_Ljava_lang_String_;
	}

	/// <summary>
	/// Callback for Java method b. The Context and string are converted, the virtual B runs, and
	/// its string result becomes a new Java string for the caller.
	/// </summary>
	private static IntPtr n_B_Landroid_content_Context_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
	{
		GetPendingTransactionsModule getPendingTransactionsModule = Java.Lang.Object.GetObject<GetPendingTransactionsModule>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::Android.Content.Context p0 = Java.Lang.Object.GetObject<global::Android.Content.Context>(native_p0, JniHandleOwnership.DoNotTransfer);
		string p2 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.NewString(getPendingTransactionsModule.B(p0, p2));
	}

	[Register("b", "(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;", "GetB_Landroid_content_Context_Ljava_lang_String_Handler")]
	protected unsafe override string? B(global::Android.Content.Context? p0, string? p1)
	{
		// Java copy of p1 used only for this call. The finally block releases it.
		IntPtr intPtr = JNIEnv.NewString(p1);
		try
		{
			JniArgumentValue* intPtr2 = stackalloc JniArgumentValue[2];
			intPtr2[0] = new JniArgumentValue(p0);
			intPtr2[1] = new JniArgumentValue(intPtr);
			JniObjectReference jniObjectReference = _members.InstanceMethods.InvokeVirtualObjectMethod("b.(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;", this, intPtr2);
			// Turns the returned Java string into a managed string and releases the local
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
