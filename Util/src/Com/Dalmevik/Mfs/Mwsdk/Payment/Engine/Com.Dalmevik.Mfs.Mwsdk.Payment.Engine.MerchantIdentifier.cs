/*
 * Wraps the Java MerchantIdentifier class as a managed class with five nullable string properties,
 * AcquireID, ApplicationURL, ClientID, MerchantID and MerchantName, each read and written by
 * calling the matching Java getter or setter. Calls go through the static _members table, keyed by
 * "name.signature" strings and dispatched virtually, so overrides in a Java subclass take effect.
 * Because the properties are virtual, a managed subclass can override them too: each accessor's
 * Register attribute names a Get…Handler, whose n_ callback lets Java calls reach the managed
 * property. Strings cross the boundary as JNI local references, and each path either releases them
 * or leaves them with their owner.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Payment.Engine {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/class[@name='MerchantIdentifier']"
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/payment/engine/MerchantIdentifier", DoNotGenerateAcw=true)]
	public class MerchantIdentifier : global::Java.Lang.Object {
		/// <summary>
		/// Handle of the Java MerchantIdentifier class itself, taken from _members. It is static
		/// and owned by the peer table, so nothing in this class frees it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold members name MerchantIdentifier and its managed type, taken from the same
		/// peer table.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this object takes ownership
		/// of it. No Java constructor runs on this path.
		/// </summary>
		protected MerchantIdentifier (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The Register attribute maps this constructor to the Java no-argument constructor "()V".
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe MerchantIdentifier () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached when the base constructor returns, this object is
			// already bound to a Java instance, and returning here avoids creating a second one.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passes the runtime type rather than MerchantIdentifier, so the Java object is
			// created for the actual managed class, which may be a subclass; the result carries a
			// local reference.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// SetHandle must come before FinishCreateInstance, because the Java constructor then
			// runs on the handle this object now owns; TransferLocalRef makes the object take over
			// the local reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			
			// Runs the Java no-argument constructor on the object allocated above.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Delegate for the Java-to-managed getAcquireID callback, created on the first
		/// GetGetAcquireIDHandler call and then reused; the getter's Register attribute names that
		/// handler.
		/// </summary>
		static Delegate? cb_getAcquireID;
#pragma warning disable 0169
		static Delegate GetGetAcquireIDHandler ()
		{
			if (cb_getAcquireID == null)
				cb_getAcquireID = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAcquireID);
			return cb_getAcquireID;
		}

		/// <summary>
		/// Called from Java when getAcquireID is invoked on an object that has a managed peer:
		/// reads the virtual property, so a managed override runs, and returns a new Java string
		/// reference for the result.
		/// </summary>
		static IntPtr n_GetAcquireID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.MerchantIdentifier __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.MerchantIdentifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.AcquireID);
		}
#pragma warning restore 0169

		static Delegate? cb_setAcquireID_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetAcquireID_Ljava_lang_String_Handler ()
		{
			if (cb_setAcquireID_Ljava_lang_String_ == null)
				cb_setAcquireID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAcquireID_Ljava_lang_String_);
			return cb_setAcquireID_Ljava_lang_String_;
		}

		/// <summary>
		/// Setter callback from Java. The incoming string reference belongs to the Java caller,
		/// hence DoNotTransfer, and the converted value, which may be null, goes through the
		/// virtual setter.
		/// </summary>
		static void n_SetAcquireID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_acquireID)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.MerchantIdentifier __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.MerchantIdentifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? acquireID = JNIEnv.GetString (native_acquireID, JniHandleOwnership.DoNotTransfer);
			__this.AcquireID = acquireID;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads and writes the acquireID value of the wrapped Java object; the getter may return
		/// null.
		/// </summary>
		public virtual unsafe string? AcquireID {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/class[@name='MerchantIdentifier']/method[@name='getAcquireID' and count(parameter)=0]"
			[Register ("getAcquireID", "()Ljava/lang/String;", "GetGetAcquireIDHandler")]
			get {
				// The id joins the Java method name and its JNI signature; _members uses this key
				// to find the Java method to call.
				const string __id = "getAcquireID.()Ljava/lang/String;";
				// Invoked virtually, so a Java subclass that overrides getAcquireID answers
				// instead; a null Java string comes back as a zero handle, which GetString turns
				// into null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString release the local reference once the characters
				// are read.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAcquireID", "(Ljava/lang/String;)V", "GetSetAcquireID_Ljava_lang_String_Handler")]
			set {
				const string __id = "setAcquireID.(Ljava/lang/String;)V";
				// NewString creates a local Java string reference owned by this setter.
				IntPtr native_value = JNIEnv.NewString (value);
				// The finally block deletes that reference even if the Java setter throws, so
				// repeated assignments don't pile up local references in the current JNI frame.
				try {
					// One stack slot for the single String parameter in "(Ljava/lang/String;)V".
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback pair for applicationURL; it follows the same pattern as getAcquireID and
		/// setAcquireID.
		/// </summary>
		static Delegate? cb_getApplicationURL;
#pragma warning disable 0169
		static Delegate GetGetApplicationURLHandler ()
		{
			if (cb_getApplicationURL == null)
				cb_getApplicationURL = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetApplicationURL);
			return cb_getApplicationURL;
		}

		static IntPtr n_GetApplicationURL (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.MerchantIdentifier __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.MerchantIdentifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ApplicationURL);
		}
#pragma warning restore 0169

		static Delegate? cb_setApplicationURL_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetApplicationURL_Ljava_lang_String_Handler ()
		{
			if (cb_setApplicationURL_Ljava_lang_String_ == null)
				cb_setApplicationURL_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetApplicationURL_Ljava_lang_String_);
			return cb_setApplicationURL_Ljava_lang_String_;
		}

		static void n_SetApplicationURL_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_applicationURL)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.MerchantIdentifier __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.MerchantIdentifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? applicationURL = JNIEnv.GetString (native_applicationURL, JniHandleOwnership.DoNotTransfer);
			__this.ApplicationURL = applicationURL;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same get and set pattern as AcquireID, through getApplicationURL and setApplicationURL;
		/// the string is passed through as it is, with no URL checks on this side.
		/// </summary>
		public virtual unsafe string? ApplicationURL {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/class[@name='MerchantIdentifier']/method[@name='getApplicationURL' and count(parameter)=0]"
			[Register ("getApplicationURL", "()Ljava/lang/String;", "GetGetApplicationURLHandler")]
			get {
				const string __id = "getApplicationURL.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setApplicationURL", "(Ljava/lang/String;)V", "GetSetApplicationURL_Ljava_lang_String_Handler")]
			set {
				const string __id = "setApplicationURL.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback pair for clientID, following the AcquireID callback pattern.
		/// </summary>
		static Delegate? cb_getClientID;
#pragma warning disable 0169
		static Delegate GetGetClientIDHandler ()
		{
			if (cb_getClientID == null)
				cb_getClientID = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetClientID);
			return cb_getClientID;
		}

		static IntPtr n_GetClientID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.MerchantIdentifier __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.MerchantIdentifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ClientID);
		}
#pragma warning restore 0169

		static Delegate? cb_setClientID_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetClientID_Ljava_lang_String_Handler ()
		{
			if (cb_setClientID_Ljava_lang_String_ == null)
				cb_setClientID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetClientID_Ljava_lang_String_);
			return cb_setClientID_Ljava_lang_String_;
		}

		static void n_SetClientID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_clientID)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.MerchantIdentifier __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.MerchantIdentifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? clientID = JNIEnv.GetString (native_clientID, JniHandleOwnership.DoNotTransfer);
			__this.ClientID = clientID;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same get and set pattern as AcquireID, through getClientID and setClientID.
		/// </summary>
		public virtual unsafe string? ClientID {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/class[@name='MerchantIdentifier']/method[@name='getClientID' and count(parameter)=0]"
			[Register ("getClientID", "()Ljava/lang/String;", "GetGetClientIDHandler")]
			get {
				const string __id = "getClientID.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setClientID", "(Ljava/lang/String;)V", "GetSetClientID_Ljava_lang_String_Handler")]
			set {
				const string __id = "setClientID.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback pair for merchantID, following the AcquireID callback pattern.
		/// </summary>
		static Delegate? cb_getMerchantID;
#pragma warning disable 0169
		static Delegate GetGetMerchantIDHandler ()
		{
			if (cb_getMerchantID == null)
				cb_getMerchantID = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMerchantID);
			return cb_getMerchantID;
		}

		static IntPtr n_GetMerchantID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.MerchantIdentifier __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.MerchantIdentifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.MerchantID);
		}
#pragma warning restore 0169

		static Delegate? cb_setMerchantID_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetMerchantID_Ljava_lang_String_Handler ()
		{
			if (cb_setMerchantID_Ljava_lang_String_ == null)
				cb_setMerchantID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMerchantID_Ljava_lang_String_);
			return cb_setMerchantID_Ljava_lang_String_;
		}

		static void n_SetMerchantID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_merchantID)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.MerchantIdentifier __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.MerchantIdentifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? merchantID = JNIEnv.GetString (native_merchantID, JniHandleOwnership.DoNotTransfer);
			__this.MerchantID = merchantID;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same get and set pattern as AcquireID, through getMerchantID and setMerchantID.
		/// </summary>
		public virtual unsafe string? MerchantID {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/class[@name='MerchantIdentifier']/method[@name='getMerchantID' and count(parameter)=0]"
			[Register ("getMerchantID", "()Ljava/lang/String;", "GetGetMerchantIDHandler")]
			get {
				const string __id = "getMerchantID.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setMerchantID", "(Ljava/lang/String;)V", "GetSetMerchantID_Ljava_lang_String_Handler")]
			set {
				const string __id = "setMerchantID.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback pair for merchantName, following the AcquireID callback pattern.
		/// </summary>
		static Delegate? cb_getMerchantName;
#pragma warning disable 0169
		static Delegate GetGetMerchantNameHandler ()
		{
			if (cb_getMerchantName == null)
				cb_getMerchantName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMerchantName);
			return cb_getMerchantName;
		}

		static IntPtr n_GetMerchantName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.MerchantIdentifier __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.MerchantIdentifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.MerchantName);
		}
#pragma warning restore 0169

		static Delegate? cb_setMerchantName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetMerchantName_Ljava_lang_String_Handler ()
		{
			if (cb_setMerchantName_Ljava_lang_String_ == null)
				cb_setMerchantName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMerchantName_Ljava_lang_String_);
			return cb_setMerchantName_Ljava_lang_String_;
		}

		static void n_SetMerchantName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_merchantName)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.MerchantIdentifier __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.MerchantIdentifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? merchantName = JNIEnv.GetString (native_merchantName, JniHandleOwnership.DoNotTransfer);
			__this.MerchantName = merchantName;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same get and set pattern as AcquireID, through getMerchantName and setMerchantName.
		/// </summary>
		public virtual unsafe string? MerchantName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/class[@name='MerchantIdentifier']/method[@name='getMerchantName' and count(parameter)=0]"
			[Register ("getMerchantName", "()Ljava/lang/String;", "GetGetMerchantNameHandler")]
			get {
				const string __id = "getMerchantName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setMerchantName", "(Ljava/lang/String;)V", "GetSetMerchantName_Ljava_lang_String_Handler")]
			set {
				// As with every id here, a mismatch between this string and the Java method's name
				// or signature shows up only at run time, when the method cannot be found.
				const string __id = "setMerchantName.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Peer-member table for the Java MerchantIdentifier class; class_ref, the threshold
		/// members, the constructor and every property call go through it. It is declared last, but
		/// it is set during type initialization, before any member can read it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/payment/engine/MerchantIdentifier", typeof (MerchantIdentifier));
	}
}
