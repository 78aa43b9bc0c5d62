/*
 * Exposes a Java storage class to managed code through JNI. Each instance method turns its managed
 * arguments into JNI local references and calls the Java method by name and signature through the
 * shared peer-member table. It then converts the Java result back into managed values and releases
 * the references in a finally block. Each virtual method also has a cached delegate and a static
 * n_ function, so Java can call back into an override on a managed subclass. Static helpers call
 * Java static methods directly and have no callback path. Per-keyring data is addressed by a
 * keyringId string.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Android.Sdk.Storage {
	/// <summary>
	/// DoNotGenerateAcw=true tells the build not to emit a Java wrapper class for this type,
	/// because the named Java class already exists and this type only binds to it.
	/// </summary>
	[global::Android.Runtime.Register ("ralsalio/privomex/android/sdk/storage/OfflineAuthenticationHolder", DoNotGenerateAcw=true)]
	public class OfflineAuthenticationHolder : global::Java.Lang.Object {

		/// <summary>
		/// Every call in this class finds its Java method through this table using a
		/// "name.signature" string. If the class path or any signature string does not match the
		/// Java class exactly, the lookup fails at runtime rather than at build time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/android/sdk/storage/OfflineAuthenticationHolder", typeof (OfflineAuthenticationHolder));

		/// <summary>
		/// Hides the base member of the same name and returns the JNI class handle held by the
		/// peer-member table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime uses ThresholdClass and ThresholdType to tell whether an instance is exactly
		/// this bound class or a managed subclass. That decides how the Invoke calls below
		/// dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java object. transfer says whether the wrapper
		/// takes over the JNI reference. No public constructor exists, so callers get instances
		/// from GetInstance.
		/// </summary>
		protected OfflineAuthenticationHolder (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The delegate is created on the first request and reused after that. The
		/// check-then-assign is not locked.
		/// </summary>
		static Delegate cb_getOfflineAuthData_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetOfflineAuthData_Ljava_lang_String_Handler ()
		{
			if (cb_getOfflineAuthData_Ljava_lang_String_ == null)
				cb_getOfflineAuthData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetOfflineAuthData_Ljava_lang_String_);
			return cb_getOfflineAuthData_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls in here. DoNotTransfer leaves Java owning the this and keyringId references.
		/// The method calls the virtual managed method and converts the returned dictionary into a
		/// new local JNI handle that Java receives.
		/// </summary>
		static IntPtr n_GetOfflineAuthData_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_keyringId)
		{
			global::Ralsalio.Privomex.Android.Sdk.Storage.OfflineAuthenticationHolder __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Storage.OfflineAuthenticationHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string keyringId = JNIEnv.GetString (native_keyringId, JniHandleOwnership.DoNotTransfer)!;
			return JavaDictionary<global::Java.Lang.Integer, byte[]>.ToLocalJniHandle (__this.GetOfflineAuthData (keyringId));
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getOfflineAuthData", "(Ljava/lang/String;)Ljava/util/HashMap;", "GetGetOfflineAuthData_Ljava_lang_String_Handler")]
		public virtual unsafe global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, byte[]> GetOfflineAuthData (string keyringId)
		{
			// The new string is a local reference that the finally block must delete. Local
			// references stay until the native frame returns, so calls in a loop would otherwise
			// fill the local reference table.
			IntPtr native_keyringId = JNIEnv.NewString (keyringId);
			try {
				// One slot per Java parameter, filled in the order the Java signature lists them.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_keyringId);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getOfflineAuthData.(Ljava/lang/String;)Ljava/util/HashMap;", this, __args);
				// Java declares a HashMap return. TransferLocalRef hands the local reference to
				// the dictionary wrapper, so __rm is not deleted here.
				return JavaDictionary<global::Java.Lang.Integer, byte[]>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_keyringId);
			}
		}

		static Delegate cb_getOfflineCounterCDataFromAppLocalStorage_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetOfflineCounterCDataFromAppLocalStorage_Ljava_lang_String_Handler ()
		{
			if (cb_getOfflineCounterCDataFromAppLocalStorage_Ljava_lang_String_ == null)
				cb_getOfflineCounterCDataFromAppLocalStorage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetOfflineCounterCDataFromAppLocalStorage_Ljava_lang_String_);
			return cb_getOfflineCounterCDataFromAppLocalStorage_Ljava_lang_String_;
		}

		static IntPtr n_GetOfflineCounterCDataFromAppLocalStorage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_keyringId)
		{
			global::Ralsalio.Privomex.Android.Sdk.Storage.OfflineAuthenticationHolder __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Storage.OfflineAuthenticationHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string keyringId = JNIEnv.GetString (native_keyringId, JniHandleOwnership.DoNotTransfer)!;
			// NewArray copies the override's managed byte array into a new Java byte[] that is
			// returned to Java.
			return JNIEnv.NewArray (__this.GetOfflineCounterCDataFromAppLocalStorage (keyringId));
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getOfflineCounterCDataFromAppLocalStorage", "(Ljava/lang/String;)[B", "GetGetOfflineCounterCDataFromAppLocalStorage_Ljava_lang_String_Handler")]
		public virtual unsafe byte[] GetOfflineCounterCDataFromAppLocalStorage (string keyringId)
		{
			IntPtr native_keyringId = JNIEnv.NewString (keyringId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_keyringId);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getOfflineCounterCDataFromAppLocalStorage.(Ljava/lang/String;)[B", this, __args);
				// GetArray copies the Java byte[] into a new managed array. TransferLocalRef frees
				// the Java local reference as part of the conversion.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (native_keyringId);
			}
		}

		static Delegate cb_hasOfflineAuthData_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetHasOfflineAuthData_Ljava_lang_String_Handler ()
		{
			if (cb_hasOfflineAuthData_Ljava_lang_String_ == null)
				cb_hasOfflineAuthData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_HasOfflineAuthData_Ljava_lang_String_);
			return cb_hasOfflineAuthData_Ljava_lang_String_;
		}

		static bool n_HasOfflineAuthData_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_keyringId)
		{
			global::Ralsalio.Privomex.Android.Sdk.Storage.OfflineAuthenticationHolder __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Storage.OfflineAuthenticationHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string keyringId = JNIEnv.GetString (native_keyringId, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasOfflineAuthData (keyringId);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("hasOfflineAuthData", "(Ljava/lang/String;)Z", "GetHasOfflineAuthData_Ljava_lang_String_Handler")]
		public virtual unsafe bool HasOfflineAuthData (string keyringId)
		{
			IntPtr native_keyringId = JNIEnv.NewString (keyringId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_keyringId);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("hasOfflineAuthData.(Ljava/lang/String;)Z", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_keyringId);
			}
		}

		static Delegate cb_saveOfflineAuthDataInAppLocalStorage_arrayBarrayBarrayBLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSaveOfflineAuthDataInAppLocalStorage_arrayBarrayBarrayBLjava_lang_String_Handler ()
		{
			if (cb_saveOfflineAuthDataInAppLocalStorage_arrayBarrayBarrayBLjava_lang_String_ == null)
				cb_saveOfflineAuthDataInAppLocalStorage_arrayBarrayBarrayBLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SaveOfflineAuthDataInAppLocalStorage_arrayBarrayBarrayBLjava_lang_String_);
			return cb_saveOfflineAuthDataInAppLocalStorage_arrayBarrayBarrayBLjava_lang_String_;
		}

		/// <summary>
		/// Each Java byte array is copied into a separate managed array before the override runs.
		/// Afterwards each one is copied back, so element changes made by the override reach the
		/// Java caller's arrays. A null Java array gives a null managed array, and its copy-back is
		/// skipped.
		/// </summary>
		static void n_SaveOfflineAuthDataInAppLocalStorage_arrayBarrayBarrayBLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pinSaltData, IntPtr native_counterCData, IntPtr native_sharedKeyOTPData, IntPtr native_keyringId)
		{
			global::Ralsalio.Privomex.Android.Sdk.Storage.OfflineAuthenticationHolder __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Storage.OfflineAuthenticationHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] pinSaltData = (byte[]) JNIEnv.GetArray (native_pinSaltData, JniHandleOwnership.DoNotTransfer, typeof (byte))!;
			byte[] counterCData = (byte[]) JNIEnv.GetArray (native_counterCData, JniHandleOwnership.DoNotTransfer, typeof (byte))!;
			byte[] sharedKeyOTPData = (byte[]) JNIEnv.GetArray (native_sharedKeyOTPData, JniHandleOwnership.DoNotTransfer, typeof (byte))!;
			string keyringId = JNIEnv.GetString (native_keyringId, JniHandleOwnership.DoNotTransfer)!;
			__this.SaveOfflineAuthDataInAppLocalStorage (pinSaltData, counterCData, sharedKeyOTPData, keyringId);
			if (pinSaltData != null)
				JNIEnv.CopyArray (pinSaltData, native_pinSaltData);
			if (counterCData != null)
				JNIEnv.CopyArray (counterCData, native_counterCData);
			if (sharedKeyOTPData != null)
				JNIEnv.CopyArray (sharedKeyOTPData, native_sharedKeyOTPData);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("saveOfflineAuthDataInAppLocalStorage", "([B[B[BLjava/lang/String;)V", "GetSaveOfflineAuthDataInAppLocalStorage_arrayBarrayBarrayBLjava_lang_String_Handler")]
		public virtual unsafe void SaveOfflineAuthDataInAppLocalStorage (byte[] pinSaltData, byte[] counterCData, byte[] sharedKeyOTPData, string keyringId)
		{
			// Each managed array is copied into a new Java array before the call. Changes Java
			// makes to those copies reach the caller only through the copy-back in the finally
			// block.
			IntPtr native_pinSaltData = JNIEnv.NewArray (pinSaltData);
			IntPtr native_counterCData = JNIEnv.NewArray (counterCData);
			IntPtr native_sharedKeyOTPData = JNIEnv.NewArray (sharedKeyOTPData);
			IntPtr native_keyringId = JNIEnv.NewString (keyringId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_pinSaltData);
				__args [1] = new JniArgumentValue (native_counterCData);
				__args [2] = new JniArgumentValue (native_sharedKeyOTPData);
				__args [3] = new JniArgumentValue (native_keyringId);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("saveOfflineAuthDataInAppLocalStorage.([B[B[BLjava/lang/String;)V", this, __args);
			} finally {
				// The copy-back runs in finally, so references are released even if the Java
				// method throws. For example, if Java overwrites pinSaltData in place, the
				// caller's array ends up with the same bytes. A null array skips both the copy and
				// the delete.
				if (pinSaltData != null) {
					JNIEnv.CopyArray (native_pinSaltData, pinSaltData);
					JNIEnv.DeleteLocalRef (native_pinSaltData);
				}

				if (counterCData != null) {
					JNIEnv.CopyArray (native_counterCData, counterCData);
					JNIEnv.DeleteLocalRef (native_counterCData);
				}

				if (sharedKeyOTPData != null) {
					JNIEnv.CopyArray (native_sharedKeyOTPData, sharedKeyOTPData);
					JNIEnv.DeleteLocalRef (native_sharedKeyOTPData);
				}

				JNIEnv.DeleteLocalRef (native_keyringId);
				// Keeps the managed arrays reachable until the Java call and the copy-back have
				// both finished.
				GC.KeepAlive (pinSaltData);
				GC.KeepAlive (counterCData);
				GC.KeepAlive (sharedKeyOTPData);
			}
		}

		static Delegate cb_savePinSaltData_arrayBLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSavePinSaltData_arrayBLjava_lang_String_Handler ()
		{
			if (cb_savePinSaltData_arrayBLjava_lang_String_ == null)
				cb_savePinSaltData_arrayBLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SavePinSaltData_arrayBLjava_lang_String_);
			return cb_savePinSaltData_arrayBLjava_lang_String_;
		}

		static void n_SavePinSaltData_arrayBLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pinSaltData, IntPtr native_keyringId)
		{
			global::Ralsalio.Privomex.Android.Sdk.Storage.OfflineAuthenticationHolder __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Storage.OfflineAuthenticationHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] pinSaltData = (byte[]) JNIEnv.GetArray (native_pinSaltData, JniHandleOwnership.DoNotTransfer, typeof (byte))!;
			string keyringId = JNIEnv.GetString (native_keyringId, JniHandleOwnership.DoNotTransfer)!;
			// Copies the override's changes to pinSaltData back into the Java array it came from,
			// unless Java passed null.
			__this.SavePinSaltData (pinSaltData, keyringId);
			if (pinSaltData != null)
				JNIEnv.CopyArray (pinSaltData, native_pinSaltData);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("savePinSaltData", "([BLjava/lang/String;)V", "GetSavePinSaltData_arrayBLjava_lang_String_Handler")]
		public virtual unsafe void SavePinSaltData (byte[] pinSaltData, string keyringId)
		{
			IntPtr native_pinSaltData = JNIEnv.NewArray (pinSaltData);
			IntPtr native_keyringId = JNIEnv.NewString (keyringId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_pinSaltData);
				__args [1] = new JniArgumentValue (native_keyringId);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("savePinSaltData.([BLjava/lang/String;)V", this, __args);
			} finally {
				if (pinSaltData != null) {
					JNIEnv.CopyArray (native_pinSaltData, pinSaltData);
					JNIEnv.DeleteLocalRef (native_pinSaltData);
				}

				JNIEnv.DeleteLocalRef (native_keyringId);
				GC.KeepAlive (pinSaltData);
			}
		}

		static Delegate cb_updateOfflineCounterInAppLocalStorage_arrayBLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetUpdateOfflineCounterInAppLocalStorage_arrayBLjava_lang_String_Handler ()
		{
			if (cb_updateOfflineCounterInAppLocalStorage_arrayBLjava_lang_String_ == null)
				cb_updateOfflineCounterInAppLocalStorage_arrayBLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateOfflineCounterInAppLocalStorage_arrayBLjava_lang_String_);
			return cb_updateOfflineCounterInAppLocalStorage_arrayBLjava_lang_String_;
		}

		static void n_UpdateOfflineCounterInAppLocalStorage_arrayBLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_updatedCounterC, IntPtr native_keyringId)
		{
			global::Ralsalio.Privomex.Android.Sdk.Storage.OfflineAuthenticationHolder __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Storage.OfflineAuthenticationHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] updatedCounterC = (byte[]) JNIEnv.GetArray (native_updatedCounterC, JniHandleOwnership.DoNotTransfer, typeof (byte))!;
			string keyringId = JNIEnv.GetString (native_keyringId, JniHandleOwnership.DoNotTransfer)!;
			// Same copy-back as the other save paths: element changes made by the override to
			// updatedCounterC reach the Java caller's array.
			__this.UpdateOfflineCounterInAppLocalStorage (updatedCounterC, keyringId);
			if (updatedCounterC != null)
				JNIEnv.CopyArray (updatedCounterC, native_updatedCounterC);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("updateOfflineCounterInAppLocalStorage", "([BLjava/lang/String;)V", "GetUpdateOfflineCounterInAppLocalStorage_arrayBLjava_lang_String_Handler")]
		public virtual unsafe void UpdateOfflineCounterInAppLocalStorage (byte[] updatedCounterC, string keyringId)
		{
			IntPtr native_updatedCounterC = JNIEnv.NewArray (updatedCounterC);
			IntPtr native_keyringId = JNIEnv.NewString (keyringId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_updatedCounterC);
				__args [1] = new JniArgumentValue (native_keyringId);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateOfflineCounterInAppLocalStorage.([BLjava/lang/String;)V", this, __args);
			} finally {
				if (updatedCounterC != null) {
					JNIEnv.CopyArray (native_updatedCounterC, updatedCounterC);
					JNIEnv.DeleteLocalRef (native_updatedCounterC);
				}

				JNIEnv.DeleteLocalRef (native_keyringId);
				GC.KeepAlive (updatedCounterC);
			}
		}

		/// <summary>
		/// The Register attribute has an empty third argument, so there is no callback handler and
		/// a subclass cannot override this. The input array is copied into Java and copied back
		/// after the call. How the bytes map to the long is decided entirely by the Java method.
		/// </summary>
		[global::Android.Runtime.Register ("bytesToLong", "([B)J", "")]
		public static unsafe long BytesToLong (byte[] bytes)
		{
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_bytes);
				return _members.StaticMethods.InvokeInt64Method ("bytesToLong.([B)J", __args);
			} finally {
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}

				GC.KeepAlive (bytes);
			}
		}

		/// <summary>
		/// A null context is passed to Java as a zero handle. GetObject returns the managed wrapper
		/// for the Java object and takes over the local reference. KeepAlive holds context until
		/// the Java call has used its handle.
		/// </summary>
		[global::Android.Runtime.Register ("getInstance", "(Landroid/content/Context;)Lmorpho/privomex/android/sdk/storage/OfflineAuthenticationHolder;", "")]
		public static unsafe global::Ralsalio.Privomex.Android.Sdk.Storage.OfflineAuthenticationHolder GetInstance (global::Android.Content.Context context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getInstance.(Landroid/content/Context;)Lmorpho/privomex/android/sdk/storage/OfflineAuthenticationHolder;", __args);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Storage.OfflineAuthenticationHolder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// The long is passed by value, so there is no argument reference to release. The result is
		/// copied into a new managed byte[].
		/// </summary>
		[global::Android.Runtime.Register ("longToBytes", "(J)[B", "")]
		public static unsafe byte[] LongToBytes (long ll)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (ll);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("longToBytes.(J)[B", __args);
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Passes the string and the length as Java arguments and converts the Java string result.
		/// Unlike the other string results in this class, this one carries no non-null assertion.
		/// </summary>
		[global::Android.Runtime.Register ("roundSpecifiedLen", "(Ljava/lang/String;I)Ljava/lang/String;", "")]
		public static unsafe string RoundSpecifiedLen (string hotp, int hotpLen)
		{
			IntPtr native_hotp = JNIEnv.NewString (hotp);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_hotp);
				__args [1] = new JniArgumentValue (hotpLen);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("roundSpecifiedLen.(Ljava/lang/String;I)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_hotp);
			}
		}

		/// <summary>
		/// As const fields, these values are compiled into calling assemblies as literals. Callers
		/// built against an older value keep it until they are rebuilt. The Register names give the
		/// matching Java field names.
		/// </summary>
		[global::Android.Runtime.Register ("INDEX_PINSALT")]
		public const int IndexPinsalt = 0;

		[global::Android.Runtime.Register ("INDEX_COUNTER_C")]
		public const int IndexCounterC = 1;

		[global::Android.Runtime.Register ("INDEX_SHARED_KEY")]
		public const int IndexSharedKey = 2;

		/// <summary>
		/// Takes and returns the counter by value through a Java static method. The size of the
		/// increase is decided in Java.
		/// </summary>
		[global::Android.Runtime.Register ("increaseCounterC", "(J)J", "")]
		public static unsafe long IncreaseCounterC (long counter)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (counter);
			return _members.StaticMethods.InvokeInt64Method ("increaseCounterC.(J)J", __args);
		}
	}
}
