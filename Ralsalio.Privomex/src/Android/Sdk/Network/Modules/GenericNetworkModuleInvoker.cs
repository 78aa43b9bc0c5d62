/*
 * Wraps a Java GenericNetworkModule instance for which no more specific managed class applies, so
 * managed code can still call it. B passes the Context and string to the Java object's own method
 * b through the static peer-member table and converts the returned Java string back to a managed
 * string.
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

[global::Android.Runtime.Register("ralsalio/privomex/android/sdk/network/modules/GenericNetworkModule", DoNotGenerateAcw = true)]
internal class GenericNetworkModuleInvoker : GenericNetworkModule
{
	/// <summary>
	/// Shared by every instance: it resolves the Java class and caches method lookups by name and
	/// JNI signature.
	/// </summary>
	private static readonly JniPeerMembers _members = new XAPeerMembers("ralsalio/privomex/android/sdk/network/modules/GenericNetworkModule", typeof(GenericNetworkModuleInvoker));

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	protected override global::System.Type ThresholdType => _members.ManagedPeerType;

	/// <summary>
	/// Binds this wrapper to an existing Java reference; transfer says whether the wrapper takes
	/// over that reference.
	/// </summary>
	public GenericNetworkModuleInvoker(IntPtr handle, JniHandleOwnership transfer)
		: base(handle, transfer)
	{
	}

	[Register("b", "(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;", "GetB_Landroid_content_Context_Ljava_lang_String_Handler")]
	protected unsafe override string? B(global::Android.Content.Context? p0, string? p1)
	{
		// Local reference to a Java copy of p1. It is released in the finally block even when the
		// call throws.
		IntPtr intPtr = JNIEnv.NewString(p1);
		try
		{
			JniArgumentValue* intPtr2 = stackalloc JniArgumentValue[2];
			intPtr2[0] = new JniArgumentValue(p0);
			intPtr2[1] = new JniArgumentValue(intPtr);
			// Abstract dispatch, so the body that runs is the one in the Java object's actual
			// class.
			JniObjectReference jniObjectReference = _members.InstanceMethods.InvokeAbstractObjectMethod("b.(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;", this, intPtr2);
			return JNIEnv.GetString(jniObjectReference.Handle, JniHandleOwnership.TransferLocalRef);
		}
		finally
		{
			JNIEnv.DeleteLocalRef(intPtr);
			// Keeps p0's managed peer, and with it its Java reference, alive until the Java call
			// has returned.
			GC.KeepAlive(p0);
		}
	}
}
