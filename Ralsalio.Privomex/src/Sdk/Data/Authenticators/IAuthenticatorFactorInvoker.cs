using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Java.Util;

namespace Ralsalio.Privomex.Sdk.Data.Authenticators {
	/// <summary>
	/// Wraps a Java object known by the IAuthenticatorFactor interface (the factors a transaction
	/// lists). Every member is a call of the Java method of that name on the object.
	/// </summary>
	[global::Android.Runtime.Register ("ralsalio/privomex/sdk/data/authenticators/IAuthenticatorFactor", DoNotGenerateAcw=true)]
	internal class IAuthenticatorFactorInvoker : global::Java.Lang.Object, IAuthenticatorFactor {
		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/sdk/data/authenticators/IAuthenticatorFactor", typeof (IAuthenticatorFactorInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public IAuthenticatorFactorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		unsafe string String (string id) => JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (id, this, null).Handle, JniHandleOwnership.TransferLocalRef);

		unsafe T Object<T> (string id) where T : class, IJavaObject => global::Java.Lang.Object.GetObject<T> (_members.InstanceMethods.InvokeAbstractObjectMethod (id, this, null).Handle, JniHandleOwnership.TransferLocalRef);

		unsafe IList<T> List<T> (string id) => JavaList<T>.FromJniHandle (_members.InstanceMethods.InvokeAbstractObjectMethod (id, this, null).Handle, JniHandleOwnership.TransferLocalRef);

		unsafe void Set (string id, JniArgumentValue value)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = value;
			_members.InstanceMethods.InvokeAbstractVoidMethod (id, this, __args);
		}

		unsafe bool Lock (string id, int counter)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (counter);
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (id, this, __args);
		}

		public unsafe string ApplicationInstanceId { get => String ("getApplicationInstanceId.()Ljava/lang/String;"); set => Set ("setApplicationInstanceId.(Ljava/lang/String;)V", new JniArgumentValue (JNIEnv.NewString (value))); }
		public unsafe int AuthenticationRetriesCounter { get => _members.InstanceMethods.InvokeAbstractInt32Method ("getAuthenticationRetriesCounter.()I", this, null); }
		public unsafe bool AuthenticationSignatureAllowed { get => _members.InstanceMethods.InvokeAbstractBooleanMethod ("isAuthenticationSignatureAllowed.()Z", this, null); set => Set ("setAuthenticationSignatureAllowed.(Z)V", new JniArgumentValue (value)); }
		public unsafe string BiometricAlgorithm { get => String ("getBiometricAlgorithm.()Ljava/lang/String;"); set => Set ("setBiometricAlgorithm.(Ljava/lang/String;)V", new JniArgumentValue (JNIEnv.NewString (value))); }
		public unsafe bool BiometricProvided { get => _members.InstanceMethods.InvokeAbstractBooleanMethod ("isBiometricProvided.()Z", this, null); set => Set ("setBiometricProvided.(Z)V", new JniArgumentValue (value)); }
		public unsafe bool Completed { get => _members.InstanceMethods.InvokeAbstractBooleanMethod ("isCompleted.()Z", this, null); set => Set ("setCompleted.(Z)V", new JniArgumentValue (value)); }
		public unsafe bool IsLocked { get => _members.InstanceMethods.InvokeAbstractBooleanMethod ("isLocked.()Z", this, null); }
		public unsafe Date LastAuthenticationAttemptTime { get => Object<Date> ("getLastAuthenticationAttemptTime.()Ljava/util/Date;"); set => Set ("setLastAuthenticationAttemptTime.(Ljava/util/Date;)V", new JniArgumentValue (value)); }
		public unsafe Date LastRegistrationAttemptTime { get => Object<Date> ("getLastRegistrationAttemptTime.()Ljava/util/Date;"); set => Set ("setLastRegistrationAttemptTime.(Ljava/util/Date;)V", new JniArgumentValue (value)); }
		public unsafe Date LastVerificationAttemptTime { get => Object<Date> ("getLastVerificationAttemptTime.()Ljava/util/Date;"); set => Set ("setLastVerificationAttemptTime.(Ljava/util/Date;)V", new JniArgumentValue (value)); }
		public unsafe Date LockedUntil { get => Object<Date> ("getLockedUntil.()Ljava/util/Date;"); set => Set ("setLockedUntil.(Ljava/util/Date;)V", new JniArgumentValue (value)); }
		public unsafe int MaxAuthenticationRetriesAllowed { get => _members.InstanceMethods.InvokeAbstractInt32Method ("getMaxAuthenticationRetriesAllowed.()I", this, null); set => Set ("setMaxAuthenticationRetriesAllowed.(I)V", new JniArgumentValue (value)); }
		public unsafe int MaxRegistrationRetriesAllowed { get => _members.InstanceMethods.InvokeAbstractInt32Method ("getMaxRegistrationRetriesAllowed.()I", this, null); set => Set ("setMaxRegistrationRetriesAllowed.(I)V", new JniArgumentValue (value)); }
		public unsafe int MaxVerificationRetriesAllowed { get => _members.InstanceMethods.InvokeAbstractInt32Method ("getMaxVerificationRetriesAllowed.()I", this, null); set => Set ("setMaxVerificationRetriesAllowed.(I)V", new JniArgumentValue (value)); }
		public unsafe string Photo { get => String ("getPhoto.()Ljava/lang/String;"); set => Set ("setPhoto.(Ljava/lang/String;)V", new JniArgumentValue (JNIEnv.NewString (value))); }
		public unsafe AuthenticatorFactorSTATUS PreviousStatus { get => Object<AuthenticatorFactorSTATUS> ("getPreviousStatus.()Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$STATUS;"); set => Set ("setPreviousStatus.(Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$STATUS;)V", new JniArgumentValue (value)); }
		public unsafe int RegistrationAttemptDelay { get => _members.InstanceMethods.InvokeAbstractInt32Method ("getRegistrationAttemptDelay.()I", this, null); set => Set ("setRegistrationAttemptDelay.(I)V", new JniArgumentValue (value)); }
		public unsafe int RegistrationCaptures { get => _members.InstanceMethods.InvokeAbstractInt32Method ("getRegistrationCaptures.()I", this, null); set => Set ("setRegistrationCaptures.(I)V", new JniArgumentValue (value)); }
		public unsafe bool RegistrationRequired { get => _members.InstanceMethods.InvokeAbstractBooleanMethod ("isRegistrationRequired.()Z", this, null); set => Set ("setRegistrationRequired.(Z)V", new JniArgumentValue (value)); }
		public unsafe int RegistrationRetriesCounter { get => _members.InstanceMethods.InvokeAbstractInt32Method ("getRegistrationRetriesCounter.()I", this, null); }
		public unsafe int RemainingAuthenticationAttempts { get => _members.InstanceMethods.InvokeAbstractInt32Method ("getRemainingAuthenticationAttempts.()I", this, null); set => Set ("setRemainingAuthenticationAttempts.(I)V", new JniArgumentValue (value)); }
		public unsafe int RemainingRegistrationAttempts { get => _members.InstanceMethods.InvokeAbstractInt32Method ("getRemainingRegistrationAttempts.()I", this, null); set => Set ("setRemainingRegistrationAttempts.(I)V", new JniArgumentValue (value)); }
		public unsafe int RemainingVerificationAttempts { get => _members.InstanceMethods.InvokeAbstractInt32Method ("getRemainingVerificationAttempts.()I", this, null); set => Set ("setRemainingVerificationAttempts.(I)V", new JniArgumentValue (value)); }
		public unsafe bool ResetAfterLastAttempt { get => _members.InstanceMethods.InvokeAbstractBooleanMethod ("isResetAfterLastAttempt.()Z", this, null); set => Set ("setResetAfterLastAttempt.(Z)V", new JniArgumentValue (value)); }
		public unsafe bool ResetAllowed { get => _members.InstanceMethods.InvokeAbstractBooleanMethod ("isResetAllowed.()Z", this, null); set => Set ("setResetAllowed.(Z)V", new JniArgumentValue (value)); }
		public unsafe AuthenticatorFactorSTATUS Status { get => Object<AuthenticatorFactorSTATUS> ("getStatus.()Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$STATUS;"); set => Set ("setStatus.(Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$STATUS;)V", new JniArgumentValue (value)); }
		public unsafe string Template { get => String ("getTemplate.()Ljava/lang/String;"); set => Set ("setTemplate.(Ljava/lang/String;)V", new JniArgumentValue (JNIEnv.NewString (value))); }
		public unsafe AuthenticatorFactorTYPE Type { get => Object<AuthenticatorFactorTYPE> ("getType.()Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;"); set => Set ("setType.(Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;)V", new JniArgumentValue (value)); }
		public unsafe bool UpdateAllowed { get => _members.InstanceMethods.InvokeAbstractBooleanMethod ("isUpdateAllowed.()Z", this, null); set => Set ("setUpdateAllowed.(Z)V", new JniArgumentValue (value)); }
		public unsafe int VerificationRetriesCounter { get => _members.InstanceMethods.InvokeAbstractInt32Method ("getVerificationRetriesCounter.()I", this, null); }
		public unsafe bool VerifyAfterRegister { get => _members.InstanceMethods.InvokeAbstractBooleanMethod ("isVerifyAfterRegister.()Z", this, null); set => Set ("setVerifyAfterRegister.(Z)V", new JniArgumentValue (value)); }

		public void AddAllowedUpdateAuthenticatorFactors (AuthenticatorFactorTYPE p0) => Set ("addAllowedUpdateAuthenticatorFactors.(Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;)V", new JniArgumentValue (p0));
		public void AddAuthenticationAttemptDelays (global::Java.Lang.Integer p0) => Set ("addAuthenticationAttemptDelays.(Ljava/lang/Integer;)V", new JniArgumentValue (p0));
		public void AddVerificationAttemptDelays (global::Java.Lang.Integer p0) => Set ("addVerificationAttemptDelays.(Ljava/lang/Integer;)V", new JniArgumentValue (p0));
		public void ConfigurePolicySettings (IAuthenticatorFactor p0) => Set ("configurePolicySettings.(Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor;)V", new JniArgumentValue (p0));
		public IList<AuthenticatorFactorTYPE> ListAllowedUpdateAuthenticatorFactors () => List<AuthenticatorFactorTYPE> ("listAllowedUpdateAuthenticatorFactors.()Ljava/util/ArrayList;");
		public IList<global::Java.Lang.Integer> ListAuthenticationAttemptDelays () => List<global::Java.Lang.Integer> ("listAuthenticationAttemptDelays.()Ljava/util/ArrayList;");
		public IList<global::Java.Lang.Integer> ListVerificationAttemptDelays () => List<global::Java.Lang.Integer> ("listVerificationAttemptDelays.()Ljava/util/ArrayList;");
		public void RemoveAllowedUpdateAuthenticatorFactors (AuthenticatorFactorTYPE p0) => Set ("removeAllowedUpdateAuthenticatorFactors.(Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;)V", new JniArgumentValue (p0));
		public void RemoveAuthenticationAttemptDelays (global::Java.Lang.Integer p0) => Set ("removeAuthenticationAttemptDelays.(Ljava/lang/Integer;)V", new JniArgumentValue (p0));
		public void RemoveVerificationAttemptDelays (global::Java.Lang.Integer p0) => Set ("removeVerificationAttemptDelays.(Ljava/lang/Integer;)V", new JniArgumentValue (p0));
		public void SetAllowedUpdateAuthenticatorFactors (IList<AuthenticatorFactorTYPE> p0) => Set ("setAllowedUpdateAuthenticatorFactors.(Ljava/util/ArrayList;)V", new JniArgumentValue (JavaList<AuthenticatorFactorTYPE>.ToLocalJniHandle (p0)));
		public void SetAuthenticationAttemptDelays (IList<global::Java.Lang.Integer> p0) => Set ("setAuthenticationAttemptDelays.(Ljava/util/ArrayList;)V", new JniArgumentValue (JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (p0)));
		public bool SetLockedUntilForAuthenticationCounter (int p0) => Lock ("setLockedUntilForAuthenticationCounter.(I)Z", p0);
		public bool SetLockedUntilForRegistrationCounter (int p0) => Lock ("setLockedUntilForRegistrationCounter.(I)Z", p0);
		public bool SetLockedUntilForVerificationCounter (int p0) => Lock ("setLockedUntilForVerificationCounter.(I)Z", p0);
		public void SetVerificationAttemptDelays (IList<global::Java.Lang.Integer> p0) => Set ("setVerificationAttemptDelays.(Ljava/util/ArrayList;)V", new JniArgumentValue (JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (p0)));
	}
}
