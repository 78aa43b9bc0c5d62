/*
 * Wraps a Java object that implements the CardMetaData interface so managed code can read card and
 * issuer details through ICardMetaData: issuer contact fields, product and description text, PAN
 * and token details, legal URLs and a string key-value map. The constructor validates the handle
 * against the interface and keeps the object's runtime class as a global reference. Every property
 * looks up its getter's method ID against that class on first use, caches it per instance, and
 * calls it through JNI, releasing the returned local reference. The static n_ callbacks handle the
 * reverse path: they read the managed peer and give Java a new reference. Dispose frees the class
 * reference.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment;
using System.Collections.Generic;

namespace Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment
{
    [global::Android.Runtime.Register("com/dalmevik/mfs/mwsdk/mobilegateway/enrollment/CardMetaData", DoNotGenerateAcw = true)]
    internal class ICardMetaDataInvoker : global::Java.Lang.Object, global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardMetaData
    {
		/// <summary>
		/// Ties the Java interface name to this type; Validate's instanceof check and the
		/// JniPeerMembers and ThresholdType overrides all read from this shared static.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/mobilegateway/enrollment/CardMetaData", typeof (ICardMetaDataInvoker));
		/// <summary>
		/// Class handle of the interface itself. It is separate from class_ref, which is the
		/// concrete class of the wrapped object and differs for each instance.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Returns the managed peer already registered for the handle, or a new wrapper for it;
		/// transfer decides whether the caller's reference passes to that object.
		/// </summary>
		public static ICardMetaData GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardMetaData> (handle, transfer);
		}

		/// <summary>
		/// Evaluated before the base constructor runs, so a handle whose object does not implement
		/// the interface throws InvalidCastException and never becomes owned by this wrapper.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.dalmevik.mfs.mwsdk.mobilegateway.enrollment.CardMetaData"));
			return handle;
		}

		/// <summary>
		/// The global class reference must be deleted here, because the runtime does not reclaim
		/// JNI global references; zeroing it makes a repeated Dispose skip the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Owned global reference to the object's runtime class; every id_ field below is resolved
		/// against it, so none of them is valid once it is released.
		/// </summary>
		IntPtr class_ref;

		public ICardMetaDataInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference counts against the JNI local reference table, so it is
			// deleted as soon as the global copy exists.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}



		static Delegate cb_getIssuerEmail;
#pragma warning disable 0169
		static Delegate GetGetIssuerEmailHandler ()
		{
			// The delegate is built once and stored statically; each later request returns that
			// same delegate.
			if (cb_getIssuerEmail == null)
				cb_getIssuerEmail = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIssuerEmail);
			return cb_getIssuerEmail;
		}

		static IntPtr n_GetIssuerEmail (IntPtr jnienv, IntPtr native__this)
		{
			// The handle belongs to the Java caller, so DoNotTransfer keeps the lookup from taking
			// or deleting it; NewString then builds a fresh Java string from the managed value.
			global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardMetaData __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.IssuerEmail);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getIssuerEmail; it stays zero until IssuerEmail is first read on
		/// this instance.
		/// </summary>
		IntPtr id_getIssuerEmail;
		public unsafe string IssuerEmail {
			get {
				if (id_getIssuerEmail == IntPtr.Zero)
					id_getIssuerEmail = JNIEnv.GetMethodID (class_ref, "getIssuerEmail", "()Ljava/lang/String;");
				// Each read calls into Java again, and only the method ID is cached, so changes on
				// the Java side show up on the next read; TransferLocalRef lets GetString release
				// the returned reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getIssuerEmail), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getIssuerName;
#pragma warning disable 0169
		static Delegate GetGetIssuerNameHandler ()
		{
			if (cb_getIssuerName == null)
				cb_getIssuerName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIssuerName);
			return cb_getIssuerName;
		}

		static IntPtr n_GetIssuerName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardMetaData __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Builds a new Java string from the managed IssuerName for every call from Java.
			return JNIEnv.NewString (__this.IssuerName);
		}
#pragma warning restore 0169

		IntPtr id_getIssuerName;
		public unsafe string IssuerName {
			get {
				// The lookup depends on class_ref, so reading this after Dispose passes a zero
				// class handle.
				if (id_getIssuerName == IntPtr.Zero)
					id_getIssuerName = JNIEnv.GetMethodID (class_ref, "getIssuerName", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getIssuerName), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getIssuerPhoneNumber;
#pragma warning disable 0169
		static Delegate GetGetIssuerPhoneNumberHandler ()
		{
			if (cb_getIssuerPhoneNumber == null)
				cb_getIssuerPhoneNumber = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIssuerPhoneNumber);
			return cb_getIssuerPhoneNumber;
		}

		static IntPtr n_GetIssuerPhoneNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardMetaData __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.IssuerPhoneNumber);
		}
#pragma warning restore 0169

		IntPtr id_getIssuerPhoneNumber;
		public unsafe string IssuerPhoneNumber {
			get {
				// The signature "()Ljava/lang/String;" means no arguments and a String result; if
				// the Java class had no getter with exactly this name and signature, GetMethodID
				// would fail on the first read.
				if (id_getIssuerPhoneNumber == IntPtr.Zero)
					id_getIssuerPhoneNumber = JNIEnv.GetMethodID (class_ref, "getIssuerPhoneNumber", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getIssuerPhoneNumber), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getIssuerWebsite;
#pragma warning disable 0169
		static Delegate GetGetIssuerWebsiteHandler ()
		{
			if (cb_getIssuerWebsite == null)
				cb_getIssuerWebsite = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIssuerWebsite);
			return cb_getIssuerWebsite;
		}

		static IntPtr n_GetIssuerWebsite (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardMetaData __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the managed peer's IssuerWebsite and returns it to Java as a new string
			// reference.
			return JNIEnv.NewString (__this.IssuerWebsite);
		}
#pragma warning restore 0169

		IntPtr id_getIssuerWebsite;
		public unsafe string IssuerWebsite {
			get {
				// The first read fills the cache; every later read goes straight to
				// CallObjectMethod.
				if (id_getIssuerWebsite == IntPtr.Zero)
					id_getIssuerWebsite = JNIEnv.GetMethodID (class_ref, "getIssuerWebsite", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getIssuerWebsite), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getKeyValues;
#pragma warning disable 0169
		static Delegate GetGetKeyValuesHandler ()
		{
			if (cb_getKeyValues == null)
				cb_getKeyValues = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetKeyValues);
			return cb_getKeyValues;
		}

		static IntPtr n_GetKeyValues (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardMetaData __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaDictionary converts the managed dictionary into a Java map handle that Java
			// receives as the getter's result.
			return JavaDictionary<string, string>.ToLocalJniHandle (__this.KeyValues);
		}
#pragma warning restore 0169

		IntPtr id_getKeyValues;
		public unsafe IDictionary<string, string> KeyValues {
			get {
				// This getter's signature returns java.util.HashMap, not the Map interface, so the
				// lookup only matches a getter declared with that exact return type.
				if (id_getKeyValues == IntPtr.Zero)
					id_getKeyValues = JNIEnv.GetMethodID (class_ref, "getKeyValues", "()Ljava/util/HashMap;");
				// FromJniHandle exposes the returned HashMap as IDictionary<string, string> and,
				// through TransferLocalRef, takes over the local reference.
				return JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getKeyValues), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getLongDescription;
#pragma warning disable 0169
		static Delegate GetGetLongDescriptionHandler ()
		{
			if (cb_getLongDescription == null)
				cb_getLongDescription = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLongDescription);
			return cb_getLongDescription;
		}

		static IntPtr n_GetLongDescription (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardMetaData __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Builds a fresh Java string from the managed LongDescription for each callback.
			return JNIEnv.NewString (__this.LongDescription);
		}
#pragma warning restore 0169

		IntPtr id_getLongDescription;
		public unsafe string LongDescription {
			get {
				if (id_getLongDescription == IntPtr.Zero)
					id_getLongDescription = JNIEnv.GetMethodID (class_ref, "getLongDescription", "()Ljava/lang/String;");
				// Returns the Java getter's result as a managed string; the local reference is
				// released by GetString.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getLongDescription), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getPanExpiryDate;
#pragma warning disable 0169
		static Delegate GetGetPanExpiryDateHandler ()
		{
			if (cb_getPanExpiryDate == null)
				cb_getPanExpiryDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPanExpiryDate);
			return cb_getPanExpiryDate;
		}

		static IntPtr n_GetPanExpiryDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardMetaData __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The expiry date crosses the boundary as a string in both directions; no date parsing
			// happens here.
			return JNIEnv.NewString (__this.PanExpiryDate);
		}
#pragma warning restore 0169

		IntPtr id_getPanExpiryDate;
		public unsafe string PanExpiryDate {
			get {
				if (id_getPanExpiryDate == IntPtr.Zero)
					id_getPanExpiryDate = JNIEnv.GetMethodID (class_ref, "getPanExpiryDate", "()Ljava/lang/String;");
				// Returned exactly as the Java getter gives it, as a string rather than a date
				// type.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getPanExpiryDate), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getPanLastDigits;
#pragma warning disable 0169
		static Delegate GetGetPanLastDigitsHandler ()
		{
			if (cb_getPanLastDigits == null)
				cb_getPanLastDigits = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPanLastDigits);
			return cb_getPanLastDigits;
		}

		static IntPtr n_GetPanLastDigits (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardMetaData __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads PanLastDigits from the managed peer and returns it to Java as a new string.
			return JNIEnv.NewString (__this.PanLastDigits);
		}
#pragma warning restore 0169

		IntPtr id_getPanLastDigits;
		public unsafe string PanLastDigits {
			get {
				if (id_getPanLastDigits == IntPtr.Zero)
					id_getPanLastDigits = JNIEnv.GetMethodID (class_ref, "getPanLastDigits", "()Ljava/lang/String;");
				// Returned as a string, so leading zeros in the digits survive, as they would not
				// in a numeric type.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getPanLastDigits), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getPrivacyPolicyUrl;
#pragma warning disable 0169
		static Delegate GetGetPrivacyPolicyUrlHandler ()
		{
			if (cb_getPrivacyPolicyUrl == null)
				cb_getPrivacyPolicyUrl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPrivacyPolicyUrl);
			return cb_getPrivacyPolicyUrl;
		}

		static IntPtr n_GetPrivacyPolicyUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardMetaData __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The URL is passed to Java as a plain string and is not checked or parsed.
			return JNIEnv.NewString (__this.PrivacyPolicyUrl);
		}
#pragma warning restore 0169

		IntPtr id_getPrivacyPolicyUrl;
		public unsafe string PrivacyPolicyUrl {
			get {
				if (id_getPrivacyPolicyUrl == IntPtr.Zero)
					id_getPrivacyPolicyUrl = JNIEnv.GetMethodID (class_ref, "getPrivacyPolicyUrl", "()Ljava/lang/String;");
				// Returned as a string, not a Uri, so callers must parse it themselves.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getPrivacyPolicyUrl), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getProductId;
#pragma warning disable 0169
		static Delegate GetGetProductIdHandler ()
		{
			if (cb_getProductId == null)
				cb_getProductId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetProductId);
			return cb_getProductId;
		}

		static IntPtr n_GetProductId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardMetaData __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the managed peer's ProductId and returns a new Java string reference.
			return JNIEnv.NewString (__this.ProductId);
		}
#pragma warning restore 0169

		IntPtr id_getProductId;
		public unsafe string ProductId {
			get {
				// The method ID is cached per instance, so each new wrapper repeats this lookup
				// once.
				if (id_getProductId == IntPtr.Zero)
					id_getProductId = JNIEnv.GetMethodID (class_ref, "getProductId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getProductId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getProductName;
#pragma warning disable 0169
		static Delegate GetGetProductNameHandler ()
		{
			if (cb_getProductName == null)
				cb_getProductName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetProductName);
			return cb_getProductName;
		}

		static IntPtr n_GetProductName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardMetaData __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed ProductName to Java as a new string reference.
			return JNIEnv.NewString (__this.ProductName);
		}
#pragma warning restore 0169

		IntPtr id_getProductName;
		public unsafe string ProductName {
			get {
				if (id_getProductName == IntPtr.Zero)
					id_getProductName = JNIEnv.GetMethodID (class_ref, "getProductName", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getProductName), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getShortDescription;
#pragma warning disable 0169
		static Delegate GetGetShortDescriptionHandler ()
		{
			if (cb_getShortDescription == null)
				cb_getShortDescription = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetShortDescription);
			return cb_getShortDescription;
		}

		static IntPtr n_GetShortDescription (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardMetaData __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Builds a new Java string from the managed ShortDescription for each call.
			return JNIEnv.NewString (__this.ShortDescription);
		}
#pragma warning restore 0169

		IntPtr id_getShortDescription;
		public unsafe string ShortDescription {
			get {
				if (id_getShortDescription == IntPtr.Zero)
					id_getShortDescription = JNIEnv.GetMethodID (class_ref, "getShortDescription", "()Ljava/lang/String;");
				// Like LongDescription, this calls into Java on every read, and GetString releases
				// the local reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getShortDescription), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getTermsAndConditionsUrl;
#pragma warning disable 0169
		static Delegate GetGetTermsAndConditionsUrlHandler ()
		{
			if (cb_getTermsAndConditionsUrl == null)
				cb_getTermsAndConditionsUrl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTermsAndConditionsUrl);
			return cb_getTermsAndConditionsUrl;
		}

		static IntPtr n_GetTermsAndConditionsUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardMetaData __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The URL goes back to Java as a plain string with no validation.
			return JNIEnv.NewString (__this.TermsAndConditionsUrl);
		}
#pragma warning restore 0169

		IntPtr id_getTermsAndConditionsUrl;
		public unsafe string TermsAndConditionsUrl {
			get {
				if (id_getTermsAndConditionsUrl == IntPtr.Zero)
					id_getTermsAndConditionsUrl = JNIEnv.GetMethodID (class_ref, "getTermsAndConditionsUrl", "()Ljava/lang/String;");
				// Returned as a string, not a Uri; parsing is left to the caller.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getTermsAndConditionsUrl), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getTokenExpiryDate;
#pragma warning disable 0169
		static Delegate GetGetTokenExpiryDateHandler ()
		{
			if (cb_getTokenExpiryDate == null)
				cb_getTokenExpiryDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTokenExpiryDate);
			return cb_getTokenExpiryDate;
		}

		static IntPtr n_GetTokenExpiryDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardMetaData __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The token expiry date is passed to Java as a string, not a date.
			return JNIEnv.NewString (__this.TokenExpiryDate);
		}
#pragma warning restore 0169

		IntPtr id_getTokenExpiryDate;
		public unsafe string TokenExpiryDate {
			get {
				if (id_getTokenExpiryDate == IntPtr.Zero)
					id_getTokenExpiryDate = JNIEnv.GetMethodID (class_ref, "getTokenExpiryDate", "()Ljava/lang/String;");
				// Returned as the Java getter's string, with no date conversion.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getTokenExpiryDate), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getTokenID;
#pragma warning disable 0169
		static Delegate GetGetTokenIDHandler ()
		{
			if (cb_getTokenID == null)
				cb_getTokenID = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTokenID);
			return cb_getTokenID;
		}

		static IntPtr n_GetTokenID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardMetaData __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads TokenID from the managed peer and returns it to Java as a new string.
			return JNIEnv.NewString (__this.TokenID);
		}
#pragma warning restore 0169

		IntPtr id_getTokenID;
		public unsafe string TokenID {
			get {
				// The Java getter is named "getTokenID" with a capital ID, and the lookup is
				// case-sensitive, so this string must match that name exactly.
				if (id_getTokenID == IntPtr.Zero)
					id_getTokenID = JNIEnv.GetMethodID (class_ref, "getTokenID", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getTokenID), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getTokenLastDigits;
#pragma warning disable 0169
		static Delegate GetGetTokenLastDigitsHandler ()
		{
			if (cb_getTokenLastDigits == null)
				cb_getTokenLastDigits = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTokenLastDigits);
			return cb_getTokenLastDigits;
		}

		static IntPtr n_GetTokenLastDigits (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardMetaData __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads TokenLastDigits from the managed peer and returns it to Java as a new string.
			return JNIEnv.NewString (__this.TokenLastDigits);
		}
#pragma warning restore 0169

		IntPtr id_getTokenLastDigits;
		public unsafe string TokenLastDigits {
			get {
				if (id_getTokenLastDigits == IntPtr.Zero)
					id_getTokenLastDigits = JNIEnv.GetMethodID (class_ref, "getTokenLastDigits", "()Ljava/lang/String;");
				// Returned as a string, so leading zeros are kept; GetString releases the local
				// reference after the read.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getTokenLastDigits), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
