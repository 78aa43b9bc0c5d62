/*
 * Wraps the sealed Java terminal service, whose instances come only from the static GetInstance
 * call into Java rather than from a .NET constructor. GetInstance passes the Context handle to
 * Java getInstance and wraps the reference it returns, and every lookup goes through the _members
 * table keyed to this class's JNI name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Android.Sdk.Service
{
	// Metadata.xml XPath class reference: path="/api/package[@name='ralsalio.privomex.android.sdk.service']/class[@name='PrivomexTerminalService']"
	[global::Android.Runtime.Register ("ralsalio/privomex/android/sdk/service/PrivomexTerminalService", DoNotGenerateAcw=true)]
	public sealed class PrivomexTerminalService : global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalService, global::Ralsalio.Privomex.Android.Sdk.Service.IPrivomexTerminalService {
		/// <summary>
		/// Handle of the Java class behind this wrapper, read from the peer type in _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.service']/class[@name='PrivomexTerminalService']/method[@name='getInstance' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getInstance", "(Landroid/content/Context;)Lmorpho/privomex/android/sdk/service/PrivomexTerminalService;", "")]
		public static unsafe global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexTerminalService? GetInstance (global::Android.Content.Context? context)
		{
			// Any Java exception from getInstance propagates, and the finally block still keeps
			// context alive.
			try {
				const string __id = "getInstance.(Landroid/content/Context;)Lmorpho/privomex/android/sdk/service/PrivomexTerminalService;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is passed to Java as a null reference.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, which takes
				// over releasing it; the result is declared nullable.
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Service.PrivomexTerminalService> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Member table for this sealed class; GetInstance resolves the static getInstance method
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/android/sdk/service/PrivomexTerminalService", typeof (PrivomexTerminalService));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class handle of this type to the runtime, taken from the same member
		/// table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports PrivomexTerminalService as the managed threshold type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only reachable inside this assembly; it wraps an existing Java reference with the given
		/// ownership, as GetInstance does.
		/// </summary>
		internal PrivomexTerminalService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
