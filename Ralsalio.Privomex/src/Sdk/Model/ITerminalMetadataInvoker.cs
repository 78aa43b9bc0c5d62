/*
 * Implements the managed ITerminalMetadata on top of any Java object that implements the Java
 * ITerminalMetadata interface. The constructor checks the handle against the interface and then
 * holds a global reference to the object's own runtime class. On first use, each property getter
 * looks up its Java method ID on that class and caches it in an instance field. It then calls the
 * method and converts the returned Java string to a managed string. The static n_ methods work the
 * other way: they receive a Java this pointer, find its managed ITerminalMetadata and return the
 * property as a new Java string. Their delegates are built once and kept in static fields. Dispose
 * releases the global class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Sdk.Model
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='ralsalio.privomex.sdk.model']/interface[@name='ITerminalMetadata']"
	[global::Android.Runtime.Register ("ralsalio/privomex/sdk/model/ITerminalMetadata", DoNotGenerateAcw=true)]
	internal class ITerminalMetadataInvoker : global::Java.Lang.Object, global::Ralsalio.Privomex.Sdk.Model.ITerminalMetadata {
		/// <summary>
		/// Global reference to the runtime class of the wrapped object, not of the interface, so
		/// method lookups resolve against the concrete Java class. This instance owns it and
		/// releases it in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Handle of the Java interface type itself, used by Validate for the instance-of check.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Reports the concrete class held in class_ref rather than the interface class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Maps a Java handle to a managed ITerminalMetadata through the runtime's object lookup;
		/// transfer decides whether the handle's reference is taken over.
		/// </summary>
		public static global::Ralsalio.Privomex.Sdk.Model.ITerminalMetadata? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Model.ITerminalMetadata> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle whose object does not
		/// implement the Java interface is rejected with an InvalidCastException naming its actual
		/// class before any wrapper state is set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "ralsalio.privomex.sdk.model.ITerminalMetadata"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check plus the reset mean repeated Dispose calls release the global
			// reference only once. The base class is disposed afterwards.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITerminalMetadataInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid in the current JNI
			// frame. It is therefore promoted to a global reference that class_ref can keep, and
			// the local one is deleted at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getAppID;
#pragma warning disable 0169
		/// <summary>
		/// Creates the JNI-callable delegate for n_GetAppID on the first request and returns the
		/// same cached instance afterwards. Every Get...Handler method below follows this pattern
		/// for its own n_ method.
		/// </summary>
		static Delegate GetGetAppIDHandler ()
		{
			if (cb_getAppID == null)
				cb_getAppID = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAppID);
			return cb_getAppID;
		}

		/// <summary>
		/// Entry point for a call arriving from Java. It finds the managed object for native__this
		/// without taking over that reference, reads AppID, and returns a newly created Java string
		/// as the result of the Java call.
		/// </summary>
		static IntPtr n_GetAppID (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Sdk.Model.ITerminalMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.AppID);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getAppID, zero until the first read. It is cached per instance because it
		/// is resolved on this instance's class_ref.
		/// </summary>
		IntPtr id_getAppID;
		public string? AppID {
			get {
				if (id_getAppID == IntPtr.Zero)
					id_getAppID = JNIEnv.GetMethodID (class_ref, "getAppID", "()Ljava/lang/String;");
				// CallObjectMethod returns a local reference to the Java string; TransferLocalRef
				// lets GetString free that reference after copying the text.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAppID), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getApplicationInstanceId;
#pragma warning disable 0169
		static Delegate GetGetApplicationInstanceIdHandler ()
		{
			if (cb_getApplicationInstanceId == null)
				cb_getApplicationInstanceId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetApplicationInstanceId);
			return cb_getApplicationInstanceId;
		}

		/// <summary>
		/// Same callback pattern as n_GetAppID, here forwarding the managed ApplicationInstanceId
		/// to Java.
		/// </summary>
		static IntPtr n_GetApplicationInstanceId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Sdk.Model.ITerminalMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ApplicationInstanceId);
		}
#pragma warning restore 0169

		IntPtr id_getApplicationInstanceId;
		public string? ApplicationInstanceId {
			get {
				// Resolved lazily on the first read, like the other getters; later reads reuse the
				// cached ID and go straight to the JNI call.
				if (id_getApplicationInstanceId == IntPtr.Zero)
					id_getApplicationInstanceId = JNIEnv.GetMethodID (class_ref, "getApplicationInstanceId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getApplicationInstanceId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getClientVersion;
#pragma warning disable 0169
		static Delegate GetGetClientVersionHandler ()
		{
			if (cb_getClientVersion == null)
				cb_getClientVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetClientVersion);
			return cb_getClientVersion;
		}

		/// <summary>
		/// Returns ClientVersion to the Java caller as a new Java string.
		/// </summary>
		static IntPtr n_GetClientVersion (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Sdk.Model.ITerminalMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ClientVersion);
		}
#pragma warning restore 0169

		IntPtr id_getClientVersion;
		public string? ClientVersion {
			get {
				// The lookup uses the "()Ljava/lang/String;" signature: no arguments, String
				// result. A Java method with another signature would not match.
				if (id_getClientVersion == IntPtr.Zero)
					id_getClientVersion = JNIEnv.GetMethodID (class_ref, "getClientVersion", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getClientVersion), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getNotificationServiceProvider;
#pragma warning disable 0169
		static Delegate GetGetNotificationServiceProviderHandler ()
		{
			if (cb_getNotificationServiceProvider == null)
				cb_getNotificationServiceProvider = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNotificationServiceProvider);
			return cb_getNotificationServiceProvider;
		}

		/// <summary>
		/// Returns NotificationServiceProvider to the Java caller as a new Java string.
		/// </summary>
		static IntPtr n_GetNotificationServiceProvider (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Sdk.Model.ITerminalMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.NotificationServiceProvider);
		}
#pragma warning restore 0169

		IntPtr id_getNotificationServiceProvider;
		public string? NotificationServiceProvider {
			get {
				if (id_getNotificationServiceProvider == IntPtr.Zero)
					id_getNotificationServiceProvider = JNIEnv.GetMethodID (class_ref, "getNotificationServiceProvider", "()Ljava/lang/String;");
				// Calls through Handle, the wrapped Java object, with the ID resolved on that
				// object's class.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getNotificationServiceProvider), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getTerminalFriendlyName;
#pragma warning disable 0169
		static Delegate GetGetTerminalFriendlyNameHandler ()
		{
			if (cb_getTerminalFriendlyName == null)
				cb_getTerminalFriendlyName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTerminalFriendlyName);
			return cb_getTerminalFriendlyName;
		}

		/// <summary>
		/// Returns TerminalFriendlyName to the Java caller as a new Java string.
		/// </summary>
		static IntPtr n_GetTerminalFriendlyName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Sdk.Model.ITerminalMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.TerminalFriendlyName);
		}
#pragma warning restore 0169

		IntPtr id_getTerminalFriendlyName;
		public string? TerminalFriendlyName {
			get {
				// Each property keeps its own ID field, so a lookup for one getter never affects
				// another.
				if (id_getTerminalFriendlyName == IntPtr.Zero)
					id_getTerminalFriendlyName = JNIEnv.GetMethodID (class_ref, "getTerminalFriendlyName", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTerminalFriendlyName), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getTerminalManufacturer;
#pragma warning disable 0169
		static Delegate GetGetTerminalManufacturerHandler ()
		{
			if (cb_getTerminalManufacturer == null)
				cb_getTerminalManufacturer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTerminalManufacturer);
			return cb_getTerminalManufacturer;
		}

		/// <summary>
		/// Returns TerminalManufacturer to the Java caller as a new Java string.
		/// </summary>
		static IntPtr n_GetTerminalManufacturer (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Sdk.Model.ITerminalMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.TerminalManufacturer);
		}
#pragma warning restore 0169

		IntPtr id_getTerminalManufacturer;
		public string? TerminalManufacturer {
			get {
				if (id_getTerminalManufacturer == IntPtr.Zero)
					id_getTerminalManufacturer = JNIEnv.GetMethodID (class_ref, "getTerminalManufacturer", "()Ljava/lang/String;");
				// The Java string's local reference is released after it is converted, as in the
				// other getters.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTerminalManufacturer), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getTerminalModel;
#pragma warning disable 0169
		static Delegate GetGetTerminalModelHandler ()
		{
			if (cb_getTerminalModel == null)
				cb_getTerminalModel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTerminalModel);
			return cb_getTerminalModel;
		}

		/// <summary>
		/// Returns TerminalModel to the Java caller as a new Java string.
		/// </summary>
		static IntPtr n_GetTerminalModel (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Sdk.Model.ITerminalMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.TerminalModel);
		}
#pragma warning restore 0169

		IntPtr id_getTerminalModel;
		public string? TerminalModel {
			get {
				if (id_getTerminalModel == IntPtr.Zero)
					id_getTerminalModel = JNIEnv.GetMethodID (class_ref, "getTerminalModel", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTerminalModel), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getTerminalOS;
#pragma warning disable 0169
		static Delegate GetGetTerminalOSHandler ()
		{
			if (cb_getTerminalOS == null)
				cb_getTerminalOS = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTerminalOS);
			return cb_getTerminalOS;
		}

		/// <summary>
		/// Returns TerminalOS to the Java caller as a new Java string.
		/// </summary>
		static IntPtr n_GetTerminalOS (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Sdk.Model.ITerminalMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.TerminalOS);
		}
#pragma warning restore 0169

		IntPtr id_getTerminalOS;
		public string? TerminalOS {
			get {
				if (id_getTerminalOS == IntPtr.Zero)
					id_getTerminalOS = JNIEnv.GetMethodID (class_ref, "getTerminalOS", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTerminalOS), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getTerminalPushID;
#pragma warning disable 0169
		static Delegate GetGetTerminalPushIDHandler ()
		{
			if (cb_getTerminalPushID == null)
				cb_getTerminalPushID = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTerminalPushID);
			return cb_getTerminalPushID;
		}

		/// <summary>
		/// Returns TerminalPushID to the Java caller as a new Java string.
		/// </summary>
		static IntPtr n_GetTerminalPushID (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Sdk.Model.ITerminalMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.TerminalPushID);
		}
#pragma warning restore 0169

		IntPtr id_getTerminalPushID;
		public string? TerminalPushID {
			get {
				if (id_getTerminalPushID == IntPtr.Zero)
					id_getTerminalPushID = JNIEnv.GetMethodID (class_ref, "getTerminalPushID", "()Ljava/lang/String;");
				// Reads getTerminalPushID on the wrapped object and copies the result into a
				// managed string.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTerminalPushID), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Binds this invoker to the Java interface name; java_class_ref and JniPeerMembers both
		/// read from this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/sdk/model/ITerminalMetadata", typeof (ITerminalMetadataInvoker));
	}
}
