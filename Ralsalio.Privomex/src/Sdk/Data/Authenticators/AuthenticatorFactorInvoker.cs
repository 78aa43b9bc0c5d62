/*
 * Gives the runtime a concrete managed type for wrapping Java objects seen as AuthenticatorFactor;
 * it adds only its own member table and managed type to the base class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Sdk.Data.Authenticators {
	[global::Android.Runtime.RegisterAttribute ("ralsalio/privomex/sdk/data/authenticators/AuthenticatorFactor", DoNotGenerateAcw=true)]
	internal class AuthenticatorFactorInvoker : global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactor
	{

		/// <summary>
		/// Shares or takes over the existing JNI reference, depending on transfer.
		/// </summary>
		public AuthenticatorFactorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/sdk/data/authenticators/AuthenticatorFactor", typeof (AuthenticatorFactorInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
