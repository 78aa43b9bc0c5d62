/*
 * Lets managed code get an authenticator factor from a Java class by calling its static
 * getAuthenticatorFactor method through JNI. GetAuthenticatorFactor passes a type value and a
 * JSONObject as JNI handles and wraps the returned Java reference as IAuthenticatorFactor. Every
 * member reads the Java class and managed type from one static _members table. Instance creation
 * runs StartCreateInstance, then SetHandle, then FinishCreateInstance, in that order.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Sdk.Data.Authenticators {
	[global::Android.Runtime.RegisterAttribute ("ralsalio/privomex/sdk/data/authenticators/AuthenticatorFactorFactory", DoNotGenerateAcw=true)]
	public class AuthenticatorFactorFactory : global::Java.Lang.Object
	{

		/// <summary>
		/// Returns the JNI handle of the Java class that _members resolved from the registered
		/// class name.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/sdk/data/authenticators/AuthenticatorFactorFactory", typeof (AuthenticatorFactorFactory));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer decides whether this wrapper takes
		/// over the JNI reference or only shares it.
		/// </summary>
		protected AuthenticatorFactorFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe AuthenticatorFactorFactory ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached, no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance allocates the Java object for the runtime type of this, so a
				// managed subclass gets a matching Java counterpart. SetHandle then adopts the
				// local reference, and FinishCreateInstance runs the "()V" constructor against the
				// handle that was just set.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		[global::Android.Runtime.RegisterAttribute ("getAuthenticatorFactor", "(Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;Lorg/json/JSONObject;)Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor;", "")]
		public static unsafe global::Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactor? GetAuthenticatorFactor (global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE? type, global::Org.Json.JSONObject? jsonObject)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument is passed as IntPtr.Zero, which the Java side receives as null.
				__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [1] = new JniArgumentValue ((jsonObject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) jsonObject).Handle);
				// The lookup key is the Java method name joined to its JNI signature, and it must
				// match the Java declaration for the call to resolve.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getAuthenticatorFactor.(Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;Lorg/json/JSONObject;)Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor;", __args);
				// The returned local reference is handed over with TransferLocalRef, so the
				// wrapper becomes its owner.
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps both managed wrappers, and so their Java handles, reachable until the Java
				// call has returned.
				GC.KeepAlive (type);
				GC.KeepAlive (jsonObject);
			}
		}
	}
}
