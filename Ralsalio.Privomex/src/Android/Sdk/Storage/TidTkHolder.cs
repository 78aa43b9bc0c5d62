/*
 * Binds a Java class through JNI. It exposes a read-only Tk string, a Tid lookup by URL, an update
 * call keyed by URL, and two static calls that take an Android Context. Instance members convert
 * arguments to local JNI references, call the Java method by name and signature through the shared
 * peer-member table, and release the references in finally. Each virtual member also has a cached
 * delegate and an n_ callback, so Java can reach an override on a managed subclass. Instances come
 * from GetInstance, because the only constructor is protected and wraps an existing Java
 * reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Android.Sdk.Storage {
	[global::Android.Runtime.Register ("ralsalio/privomex/android/sdk/storage/TidTkHolder", DoNotGenerateAcw=true)]
	public class TidTkHolder : global::Java.Lang.Object {

		/// <summary>
		/// Method lookups below use "name.signature" strings against this table. They must match
		/// the Java class exactly, or the lookup fails at runtime.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/android/sdk/storage/TidTkHolder", typeof (TidTkHolder));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java object. transfer says whether the wrapper
		/// takes over the JNI reference.
		/// </summary>
		protected TidTkHolder (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}

		static Delegate cb_getTk;
#pragma warning disable 0169
		static Delegate GetGetTkHandler ()
		{
			if (cb_getTk == null)
				cb_getTk = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTk);
			return cb_getTk;
		}

		/// <summary>
		/// Reads the Tk property on the managed instance, which may be a subclass override, and
		/// returns it to Java as a new local string reference.
		/// </summary>
		static IntPtr n_GetTk (IntPtr jnienv, IntPtr native__this)
		{
			global::Ralsalio.Privomex.Android.Sdk.Storage.TidTkHolder __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Storage.TidTkHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Tk);
		}
#pragma warning restore 0169

		/// <summary>
		/// The Register attribute sits on the getter because Java exposes Tk as the method getTk.
		/// The call takes no arguments, so null is passed for the argument pointer.
		/// </summary>
		public virtual unsafe string Tk {
			[global::Android.Runtime.Register ("getTk", "()Ljava/lang/String;", "GetGetTkHandler")]
			get {
				const string __id = "getTk.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The null-forgiving operator only quiets the compiler. It does not check that
				// Java returned a non-null string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate cb_getTid_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetTid_Ljava_lang_String_Handler ()
		{
			if (cb_getTid_Ljava_lang_String_ == null)
				cb_getTid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetTid_Ljava_lang_String_);
			return cb_getTid_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java URL string, calls the virtual GetTid, and returns its result to Java
		/// as a new local string.
		/// </summary>
		static IntPtr n_GetTid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url)
		{
			global::Ralsalio.Privomex.Android.Sdk.Storage.TidTkHolder __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Storage.TidTkHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.GetTid (url));
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getTid", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetTid_Ljava_lang_String_Handler")]
		public virtual unsafe string GetTid (string url)
		{
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_url);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getTid.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				// TransferLocalRef frees the Java string's local reference during conversion.
				// There is no non-null assertion here, unlike Tk.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
			}
		}

		static Delegate cb_updateTerminalIdForGivenHost_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetUpdateTerminalIdForGivenHost_Ljava_lang_String_Handler ()
		{
			if (cb_updateTerminalIdForGivenHost_Ljava_lang_String_ == null)
				cb_updateTerminalIdForGivenHost_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateTerminalIdForGivenHost_Ljava_lang_String_);
			return cb_updateTerminalIdForGivenHost_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java URL argument and passes it to the virtual managed method. There is no
		/// result to return.
		/// </summary>
		static void n_UpdateTerminalIdForGivenHost_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url)
		{
			global::Ralsalio.Privomex.Android.Sdk.Storage.TidTkHolder __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Storage.TidTkHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateTerminalIdForGivenHost (url);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("updateTerminalIdForGivenHost", "(Ljava/lang/String;)V", "GetUpdateTerminalIdForGivenHost_Ljava_lang_String_Handler")]
		public virtual unsafe void UpdateTerminalIdForGivenHost (string url)
		{
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_url);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateTerminalIdForGivenHost.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
			}
		}

		/// <summary>
		/// Static with no callback path, so it can be called before any instance exists. A null
		/// context is passed to Java as a zero handle.
		/// </summary>
		[global::Android.Runtime.Register ("doesDataExist", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool DoesDataExist (global::Android.Content.Context context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				return _members.StaticMethods.InvokeBooleanMethod ("doesDataExist.(Landroid/content/Context;)Z", __args);
			} finally {
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// GetObject returns the managed wrapper for the Java object and takes over its local
		/// reference. KeepAlive holds context until the Java call has used its handle.
		/// </summary>
		[global::Android.Runtime.Register ("getInstance", "(Landroid/content/Context;)Lmorpho/privomex/android/sdk/storage/TidTkHolder;", "")]
		public static unsafe global::Ralsalio.Privomex.Android.Sdk.Storage.TidTkHolder GetInstance (global::Android.Content.Context context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getInstance.(Landroid/content/Context;)Lmorpho/privomex/android/sdk/storage/TidTkHolder;", __args);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Storage.TidTkHolder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (context);
			}
		}
	}
}
