/*
 * Binds a second Java abstract factor class to managed code, following the same pattern as its
 * sibling bindings: a static JniPeerMembers table links the Java class to this managed type and
 * backs class_ref, JniPeerMembers, ThresholdClass and ThresholdType. New instances come from three
 * constructors, taking another factor of this class, a factor type, or a JSON object plus a type.
 * Each of them skips creation when a handle already exists. Otherwise it passes argument handles
 * to StartCreateInstance, takes ownership of the result with SetHandle, and completes the Java
 * object with FinishCreateInstance. Existing Java objects of the abstract class are wrapped
 * through the internal invoker subclass instead.
 */
using System;
using System.ComponentModel;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Sdk.Data.Authenticators {
	// Metadata.xml XPath class reference: path="/api/package[@name='ralsalio.privomex.sdk.data.authenticators']/class[@name='AbstractFaceAuthenticatorFactor']"
	[global::Android.Runtime.Register ("ralsalio/privomex/sdk/data/authenticators/AbstractFaceAuthenticatorFactor", DoNotGenerateAcw=true)]
	public abstract class AbstractFaceAuthenticatorFactor : global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactor {

		/// <summary>
		/// Uses new to shadow the base's class handle, so code in this type gets this Java class
		/// rather than the parent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Member lookups made through this peer use this class's table, not the one inherited from
		/// AuthenticatorFactor.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The binding runtime checks this handle and ThresholdType against the instance's actual
		/// type when choosing how to dispatch a Java method.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java reference is handed over; with JniHandleOwnership.TransferLocalRef the
		/// peer takes the reference, and with DoNotTransfer it leaves it to the caller.
		/// </summary>
		protected AbstractFaceAuthenticatorFactor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static and read-only, so one table serves all instances of this binding.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/sdk/data/authenticators/AbstractFaceAuthenticatorFactor", typeof (AbstractFaceAuthenticatorFactor));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ralsalio.privomex.sdk.data.authenticators']/class[@name='AbstractFaceAuthenticatorFactor']/constructor[@name='AbstractFaceAuthenticatorFactor' and count(parameter)=1 and parameter[1][@type='ralsalio.privomex.sdk.data.authenticators.AbstractFaceAuthenticatorFactor']]"
		[Register (".ctor", "(Lmorpho/privomex/sdk/data/authenticators/AbstractFaceAuthenticatorFactor;)V", "")]
		public unsafe AbstractFaceAuthenticatorFactor (global::Ralsalio.Privomex.Sdk.Data.Authenticators.AbstractFaceAuthenticatorFactor authenticatorFactor) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the handle is already set, which avoids allocating a duplicate
			// Java object for this peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The argument is converted to its JNI handle, with null mapped to zero.
				__args [0] = new JniArgumentValue ((authenticatorFactor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) authenticatorFactor).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lmorpho/privomex/sdk/data/authenticators/AbstractFaceAuthenticatorFactor;)V", GetType (), __args);
				// TransferLocalRef makes this peer the owner of the reference returned above; the
				// call must come before FinishCreateInstance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lmorpho/privomex/sdk/data/authenticators/AbstractFaceAuthenticatorFactor;)V", this, __args);
			} finally {
				// Stops the collector from finalizing the argument's peer while Java still reads
				// its handle.
				GC.KeepAlive (authenticatorFactor);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ralsalio.privomex.sdk.data.authenticators']/class[@name='AbstractFaceAuthenticatorFactor']/constructor[@name='AbstractFaceAuthenticatorFactor' and count(parameter)=1 and parameter[1][@type='ralsalio.privomex.sdk.data.authenticators.IAuthenticatorFactor.TYPE']]"
		[Register (".ctor", "(Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;)V", "")]
		protected unsafe AbstractFaceAuthenticatorFactor (global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE type) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// This overload is protected, so only subclasses can build the object from a type
			// value alone.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;)V", this, __args);
			} finally {
				GC.KeepAlive (type);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ralsalio.privomex.sdk.data.authenticators']/class[@name='AbstractFaceAuthenticatorFactor']/constructor[@name='AbstractFaceAuthenticatorFactor' and count(parameter)=2 and parameter[1][@type='org.json.JSONObject'] and parameter[2][@type='ralsalio.privomex.sdk.data.authenticators.IAuthenticatorFactor.TYPE']]"
		[Register (".ctor", "(Lorg/json/JSONObject;Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;)V", "")]
		public unsafe AbstractFaceAuthenticatorFactor (global::Org.Json.JSONObject jsonObject, global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE type) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Two arguments need two stack slots, filled in the order the Java constructor
				// expects.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((jsonObject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) jsonObject).Handle);
				__args [1] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/json/JSONObject;Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/json/JSONObject;Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;)V", this, __args);
			} finally {
				// Both peers are kept alive until construction ends, because either handle may
				// still be in use.
				GC.KeepAlive (jsonObject);
				GC.KeepAlive (type);
			}
		}

	}

	/// <summary>
	/// Registered under the abstract class's Java name, so Java objects of that class can be
	/// represented by a concrete managed type.
	/// </summary>
	[global::Android.Runtime.Register ("ralsalio/privomex/sdk/data/authenticators/AbstractFaceAuthenticatorFactor", DoNotGenerateAcw=true)]
	internal class AbstractFaceAuthenticatorFactorInvoker : global::Ralsalio.Privomex.Sdk.Data.Authenticators.AbstractFaceAuthenticatorFactor {

		/// <summary>
		/// The only constructor takes an existing handle, so the invoker wraps Java objects and
		/// never creates them.
		/// </summary>
		public AbstractFaceAuthenticatorFactorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Uses the invoker type while pointing at the same Java class as the abstract binding.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/sdk/data/authenticators/AbstractFaceAuthenticatorFactor", typeof (AbstractFaceAuthenticatorFactorInvoker));
	}
}
