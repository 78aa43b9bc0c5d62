/*
 * Exposes a Java configuration class and its nested Builder to managed code. A caller creates a
 * Builder and chains SetConnectionParameters and SetRetryParameters, each of which wraps the
 * Builder that Java returns, then calls Build to get an MGConnectionConfiguration. The
 * configuration's parameterless constructor is protected, so public code gets instances from Build
 * or from subclasses. Tag and ConfigurationName are read from Java on each access, not cached.
 * Each overridable member pairs a static n_ callback with a delegate cached on first use, so Java
 * calls can reach managed overrides. The outer class and Builder each keep their own member table,
 * keyed by the outer JNI name and its $Builder name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Mobilegateway {
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/mobilegateway/MGConnectionConfiguration", DoNotGenerateAcw=true)]
	public class MGConnectionConfiguration : global::Java.Lang.Object, global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMGConfiguration {

		/// <summary>
		/// Reads the Java static TAG field on every access; TransferLocalRef lets the string
		/// conversion free the local reference it gets.
		/// </summary>
		[global::Android.Runtime.Register ("TAG")]
		public static string Tag {
			get {
				return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("TAG.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Lookup table for the outer class only; Builder keeps a separate one under its own JNI
		/// name.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/mobilegateway/MGConnectionConfiguration", typeof (MGConnectionConfiguration));

		internal new static IntPtr class_ref {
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object, for example the one returned from
		/// Builder.Build.
		/// </summary>
		protected MGConnectionConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		protected unsafe MGConnectionConfiguration () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java instance is already attached, so no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate cb_getConfigurationName;
#pragma warning disable 0169
		static Delegate GetGetConfigurationNameHandler ()
		{
			if (cb_getConfigurationName == null)
				cb_getConfigurationName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConfigurationName);
			return cb_getConfigurationName;
		}

		/// <summary>
		/// Java calls this for getConfigurationName; it resolves the peer, reads the virtual
		/// property, and returns a new local string reference to the Java caller.
		/// </summary>
		static IntPtr n_GetConfigurationName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.MGConnectionConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.MGConnectionConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ConfigurationName);
		}
#pragma warning restore 0169

		public unsafe virtual string ConfigurationName {
			[global::Android.Runtime.Register ("getConfigurationName", "()Ljava/lang/String;", "GetGetConfigurationNameHandler")]
			get {
				// Goes through a virtual Java call, so an override in a Java subclass supplies the
				// name.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getConfigurationName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/mobilegateway/MGConnectionConfiguration$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Nested class lookup table; the $ in the JNI name is how Java names a nested class.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/mobilegateway/MGConnectionConfiguration$Builder", typeof (Builder));

			internal new static IntPtr class_ref {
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
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java Builder, such as one returned from a setter.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// Creates the Java Builder for GetType(), then takes over its local reference as
				// this peer's handle.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			static Delegate cb_build;
#pragma warning disable 0169
			/// <summary>
			/// Caches the delegate for Java's build() callback on the first call that finds the
			/// field null.
			/// </summary>
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.MGConnectionConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.MGConnectionConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// ToLocalJniHandle turns the managed result into a local reference that the Java
				// caller receives as its return value.
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			static Delegate cb_setConnectionParameters_Ljava_lang_String_II;
#pragma warning disable 0169
			static Delegate GetSetConnectionParameters_Ljava_lang_String_IIHandler ()
			{
				if (cb_setConnectionParameters_Ljava_lang_String_II == null)
					cb_setConnectionParameters_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_SetConnectionParameters_Ljava_lang_String_II);
				return cb_setConnectionParameters_Ljava_lang_String_II;
			}

			/// <summary>
			/// Translates Java's arguments into managed ones; the ints pass through unchanged and
			/// only the url needs converting.
			/// </summary>
			static IntPtr n_SetConnectionParameters_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_url, int timeout, int readTimeout)
			{
				global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.MGConnectionConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.MGConnectionConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The url reference belongs to the Java caller, so it is read without taking
				// ownership.
				string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetConnectionParameters (url, timeout, readTimeout));
				return __ret;
			}
#pragma warning restore 0169

			static Delegate cb_setRetryParameters_II;
#pragma warning disable 0169
			static Delegate GetSetRetryParameters_IIHandler ()
			{
				if (cb_setRetryParameters_II == null)
					cb_setRetryParameters_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_SetRetryParameters_II);
				return cb_setRetryParameters_II;
			}

			/// <summary>
			/// Java callback for setRetryParameters; count and interval arrive as plain ints and go
			/// straight to the managed method.
			/// </summary>
			static IntPtr n_SetRetryParameters_II (IntPtr jnienv, IntPtr native__this, int count, int interval)
			{
				global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.MGConnectionConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.MGConnectionConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetRetryParameters (count, interval));
			}
#pragma warning restore 0169

			[global::Android.Runtime.Register ("build", "()Lcom/dalmevik/mfs/mwsdk/mobilegateway/MGConnectionConfiguration;", "GetBuildHandler")]
			public virtual unsafe global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.MGConnectionConfiguration Build ()
			{
				// GetObject returns the registered managed peer if one exists for this Java
				// object, otherwise a new wrapper that owns the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.MGConnectionConfiguration> (_members.InstanceMethods.InvokeVirtualObjectMethod ("build.()Lcom/dalmevik/mfs/mwsdk/mobilegateway/MGConnectionConfiguration;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("setConnectionParameters", "(Ljava/lang/String;II)Lcom/dalmevik/mfs/mwsdk/mobilegateway/MGConnectionConfiguration$Builder;", "GetSetConnectionParameters_Ljava_lang_String_IIHandler")]
			public virtual unsafe global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.MGConnectionConfiguration.Builder SetConnectionParameters (string url, int timeout, int readTimeout)
			{
				// The url becomes a Java string local reference, which the finally block deletes
				// after the call whether or not it throws.
				IntPtr native_url = JNIEnv.NewString (url);
				try {
					// Three slots in signature order: string, then timeout, then readTimeout,
					// matching "(Ljava/lang/String;II)".
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_url);
					__args [1] = new JniArgumentValue (timeout);
					__args [2] = new JniArgumentValue (readTimeout);
					// The result wraps whatever Builder the Java method returns, and further
					// chained calls act on that object.
					return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.MGConnectionConfiguration.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod ("setConnectionParameters.(Ljava/lang/String;II)Lcom/dalmevik/mfs/mwsdk/mobilegateway/MGConnectionConfiguration$Builder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_url);
				}
			}

			[global::Android.Runtime.Register ("setRetryParameters", "(II)Lcom/dalmevik/mfs/mwsdk/mobilegateway/MGConnectionConfiguration$Builder;", "GetSetRetryParameters_IIHandler")]
			public virtual unsafe global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.MGConnectionConfiguration.Builder SetRetryParameters (int count, int interval)
			{
				// Two int slots, count then interval, matching "(II)"; no references are created,
				// so nothing needs freeing.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (count);
				__args [1] = new JniArgumentValue (interval);
				// The returned Builder is wrapped the same way as in SetConnectionParameters, so
				// it can be chained straight into Build.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.MGConnectionConfiguration.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod ("setRetryParameters.(II)Lcom/dalmevik/mfs/mwsdk/mobilegateway/MGConnectionConfiguration$Builder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

		}
	}
}
