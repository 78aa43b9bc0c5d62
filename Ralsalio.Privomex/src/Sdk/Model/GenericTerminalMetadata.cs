/*
 * Wraps the Java class ralsalio/privomex/sdk/model/GenericTerminalMetadata as a managed peer, so
 * C# code can create it through JNI either with no arguments or from an org.json JSONObject. Both
 * public constructors first chain to the base with a zero handle. They then create the Java object
 * and bind its handle to this wrapper. The protected constructor instead adopts a Java reference
 * that already exists. The static _members table serves every member and resolves the Java class
 * and its constructors.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Sdk.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='ralsalio.privomex.sdk.model']/class[@name='GenericTerminalMetadata']"
	[global::Android.Runtime.Register ("ralsalio/privomex/sdk/model/GenericTerminalMetadata", DoNotGenerateAcw=true)]
	public class GenericTerminalMetadata : global::Ralsalio.Privomex.Sdk.Model.TerminalMetadata, global::Java.IO.ISerializable {

		/// <summary>
		/// Hides the inherited class_ref, so code of this type gets the handle of its own Java
		/// class rather than the base class's.
		/// </summary>
		internal new unsafe static nint class_ref {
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
		protected override unsafe global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}


		/// <summary>
		/// Used when the runtime wraps an existing Java object; transfer says whether this wrapper
		/// takes over the reference or leaves it with the caller.
		/// </summary>
		protected GenericTerminalMetadata (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/sdk/model/GenericTerminalMetadata", typeof (GenericTerminalMetadata));






		// Metadata.xml XPath constructor reference: path="/api/package[@name='ralsalio.privomex.sdk.model']/class[@name='GenericTerminalMetadata']/constructor[@name='GenericTerminalMetadata' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe GenericTerminalMetadata () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this wrapper, so no second
			// Java object is created.
			if (Handle != IntPtr.Zero)
				return;
			// StartCreateInstance allocates the Java object through the no-argument constructor
			// signature "()V" for the actual runtime type. SetHandle takes ownership of the
			// returned local reference. FinishCreateInstance completes construction. The three
			// calls must run in this order.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ralsalio.privomex.sdk.model']/class[@name='GenericTerminalMetadata']/constructor[@name='GenericTerminalMetadata' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[global::Android.Runtime.Register (".ctor", "(Lorg/json/JSONObject;)V", "")]
		public unsafe GenericTerminalMetadata (global::Org.Json.JSONObject? jsonObject) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null jsonObject reaches the Java constructor as a null reference.
				__args [0] = new JniArgumentValue ((jsonObject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) jsonObject).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/json/JSONObject;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/json/JSONObject;)V", this, __args);
			} finally {
				// Keeps the jsonObject wrapper reachable until the Java constructor has returned,
				// so its handle stays valid for the whole call.
				global::System.GC.KeepAlive (jsonObject);
			}
		}
	}
}
