/*
 * Wraps a serializable Java object that holds three byte-array values, KdfTk, KdfTrans and
 * TranscipherKey, each with a virtual getter and setter. Managed calls go out to Java through the
 * shared _members table. Each accessor also has a static n_ callback, created on demand by the
 * Get…Handler method named in its Register attribute, that lets Java calls reach a managed
 * override. Setters in both directions copy the array contents back after the call, so in-place
 * edits made by the callee are visible to the caller.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Sdk.Data {
	[global::Android.Runtime.RegisterAttribute ("ralsalio/privomex/sdk/data/RoamingCryptoContext", DoNotGenerateAcw=true)]
	public class RoamingCryptoContext : global::Java.Lang.Object, global::Java.IO.ISerializable {

		/// <summary>
		/// JNI class handle for this binding, taken from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// With ThresholdType, this lets the virtual invokes detect a managed subclass. When
			// the instance's type differs, the Java implementation is called non-virtually, so an
			// override that calls base does not loop back into itself.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. It is protected so that
		/// subclasses can pass a handle through.
		/// </summary>
		protected RoamingCryptoContext (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Member table for this Java class. It caches the method IDs looked up by the __id strings
		/// below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/sdk/data/RoamingCryptoContext", typeof (global::Ralsalio.Privomex.Sdk.Data.RoamingCryptoContext));

		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1002:Remove empty constructor", Justification = "Required to preserve support for invoking this type from JNI.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Usage", "CA2045:Do not pass non-read-only struct by read-only reference.", Justification = "Required to preserve support for invoking this type from JNI.")]
		public unsafe RoamingCryptoContext () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle at this point means the Java side is already building this object
			// and has activated the managed peer, so creating a second Java instance must be
			// skipped.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
				
			try {
				// StartCreateInstance creates the Java object for the runtime type, and SetHandle
				// then takes over its local reference. FinishCreateInstance completes construction
				// using that bound handle, so it has to come after SetHandle.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getKdfTk callback. It is kept in a static field
		/// so it is created once and stays reachable while native code may call it.
		/// </summary>
		static Delegate? cb_getKdfTk;
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Usage", "CA2001:Avoid calling problematic methods", Justification = "Required for generated native callbacks.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ2002:Implement 'INativeObject' to support converting a managed delegate to its native function pointer", Justification = "Required for generated native callbacks.")]
		static Delegate GetGetKdfTkHandler ()
		{
			// Created on the first request. The runtime finds this method through the name given
			// in GetKdfTk's Register attribute when it registers a managed override.
			if (cb_getKdfTk == null)
				cb_getKdfTk = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetKdfTk));
			return cb_getKdfTk;
		}

		static IntPtr n_GetKdfTk (IntPtr jnienv, IntPtr native__this)
		{
			// Called from Java. The peer is looked up without taking over the caller's reference,
			// and the virtual GetKdfTk runs, which is a managed override if one exists. The bytes
			// are then copied into a new Java byte array that is returned as a local reference.
			return JNIEnv.NewArray (global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.RoamingCryptoContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetKdfTk ());
		}

		[global::Android.Runtime.RegisterAttribute ("getKdfTk", "()[B", "GetGetKdfTkHandler")]
		public virtual unsafe byte[] GetKdfTk ()
		{
			const string __id = "getKdfTk.()[B";
			try {
				// Calls the Java getter and converts the returned byte array into a managed
				// byte[]. TransferLocalRef releases the Java reference once it has been converted.
				return (byte[]?) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		static Delegate? cb_getKdfTrans;
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Usage", "CA2001:Avoid calling problematic methods", Justification = "Required for generated native callbacks.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ2002:Implement 'INativeObject' to support converting a managed delegate to its native function pointer", Justification = "Required for generated native callbacks.")]
		static Delegate GetGetKdfTransHandler ()
		{
			// Lazy creation, as for getKdfTk, for the getKdfTrans callback.
			if (cb_getKdfTrans == null)
				cb_getKdfTrans = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetKdfTrans));
			return cb_getKdfTrans;
		}

		static IntPtr n_GetKdfTrans (IntPtr jnienv, IntPtr native__this)
		{
			// Same flow as n_GetKdfTk, applied to the KdfTrans value.
			return JNIEnv.NewArray (global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.RoamingCryptoContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetKdfTrans ());
		}

		[global::Android.Runtime.RegisterAttribute ("getKdfTrans", "()[B", "GetGetKdfTransHandler")]
		public virtual unsafe byte[] GetKdfTrans ()
		{
			const string __id = "getKdfTrans.()[B";
			try {
				// Invokes getKdfTrans virtually on the Java object and converts the result the
				// same way GetKdfTk does.
				return (byte[]?) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		static Delegate? cb_getTranscipherKey;
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Usage", "CA2001:Avoid calling problematic methods", Justification = "Required for generated native callbacks.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ2002:Implement 'INativeObject' to support converting a managed delegate to its native function pointer", Justification = "Required for generated native callbacks.")]
		static Delegate GetGetTranscipherKeyHandler ()
		{
			// Built once on demand, then reused for every registration of getTranscipherKey.
			if (cb_getTranscipherKey == null)
				cb_getTranscipherKey = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetTranscipherKey));
			return cb_getTranscipherKey;
		}

		static IntPtr n_GetTranscipherKey (IntPtr jnienv, IntPtr native__this)
		{
			// Routes a Java call to the managed GetTranscipherKey and hands the bytes back as a
			// new Java array.
			return JNIEnv.NewArray (global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.RoamingCryptoContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetTranscipherKey ());
		}

		[global::Android.Runtime.RegisterAttribute ("getTranscipherKey", "()[B", "GetGetTranscipherKeyHandler")]
		public virtual unsafe byte[] GetTranscipherKey ()
		{
			const string __id = "getTranscipherKey.()[B";
			try {
				return (byte[]?) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		static Delegate? cb_setKdfTk_arrayB;
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Usage", "CA2001:Avoid calling problematic methods", Justification = "Required for generated native callbacks.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ2002:Implement 'INativeObject' to support converting a managed delegate to its native function pointer", Justification = "Required for generated native callbacks.")]
		static Delegate GetSetKdfTk_arrayBHandler ()
		{
			if (cb_setKdfTk_arrayB == null)
				cb_setKdfTk_arrayB = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetKdfTk_arrayB));
			return cb_setKdfTk_arrayB;
		}

		static void n_SetKdfTk_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_kdfTk)
		{
			// The Java array arrives as a reference that its caller still owns, hence
			// DoNotTransfer. It is read into a managed byte[] before the virtual setter runs.
			global::Ralsalio.Privomex.Sdk.Data.RoamingCryptoContext __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.RoamingCryptoContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] kdfTk = (byte[]?) JNIEnv.GetArray (native_kdfTk, JniHandleOwnership.DoNotTransfer, typeof (byte))!;
			__this.SetKdfTk (kdfTk);
			// Copies the managed array back into the Java array so that in-place changes made by a
			// managed override reach the Java caller. This is skipped when no array was obtained.
			if (kdfTk != null)
				JNIEnv.CopyArray (kdfTk, native_kdfTk);
		}

		[global::Android.Runtime.RegisterAttribute ("setKdfTk", "([B)V", "GetSetKdfTk_arrayBHandler")]
		public virtual unsafe void SetKdfTk (byte[]? kdfTk)
		{
			const string __id = "setKdfTk.([B)V";
			// The managed bytes are placed in a new Java byte array, held as a local reference
			// that the finally block frees.
			IntPtr native_kdfTk = JNIEnv.NewArray (kdfTk);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_kdfTk);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (kdfTk != null) {
					// The copy-back runs before the delete because the Java array must still exist
					// while kdfTk is refilled from it. Both steps are skipped for a null argument.
					JNIEnv.CopyArray (native_kdfTk, kdfTk);
					JNIEnv.DeleteLocalRef (native_kdfTk);
				}
				// Keeps the managed array reachable until the Java call and the copy-back have
				// finished.
				GC.KeepAlive (kdfTk);
			}
		}

		static Delegate? cb_setKdfTrans_arrayB;
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Usage", "CA2001:Avoid calling problematic methods", Justification = "Required for generated native callbacks.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ2002:Implement 'INativeObject' to support converting a managed delegate to its native function pointer", Justification = "Required for generated native callbacks.")]
		static Delegate GetSetKdfTrans_arrayBHandler ()
		{
			if (cb_setKdfTrans_arrayB == null)
				cb_setKdfTrans_arrayB = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetKdfTrans_arrayB));
			return cb_setKdfTrans_arrayB;
		}

		static void n_SetKdfTrans_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_kdfTrans)
		{
			global::Ralsalio.Privomex.Sdk.Data.RoamingCryptoContext __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.RoamingCryptoContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// As in n_SetKdfTk, the Java caller keeps ownership of its array reference.
			byte[] kdfTrans = (byte[]?) JNIEnv.GetArray (native_kdfTrans, JniHandleOwnership.DoNotTransfer, typeof (byte))!;
			__this.SetKdfTrans (kdfTrans);
			// Reflects edits from the managed setter back into the caller's Java array.
			if (kdfTrans != null)
				JNIEnv.CopyArray (kdfTrans, native_kdfTrans);
		}

		[global::Android.Runtime.RegisterAttribute ("setKdfTrans", "([B)V", "GetSetKdfTrans_arrayBHandler")]
		public virtual unsafe void SetKdfTrans (byte[]? kdfTrans)
		{
			const string __id = "setKdfTrans.([B)V";
			// Copies kdfTrans into a Java byte array local reference for the call.
			IntPtr native_kdfTrans = JNIEnv.NewArray (kdfTrans);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_kdfTrans);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (kdfTrans != null) {
					// Refills kdfTrans from the Java array after the setter returns, then frees
					// the local reference.
					JNIEnv.CopyArray (native_kdfTrans, kdfTrans);
					JNIEnv.DeleteLocalRef (native_kdfTrans);
				}
				// Keeps kdfTrans alive through the call.
				GC.KeepAlive (kdfTrans);
			}
		}

		static Delegate? cb_setTranscipherKey_arrayB;
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Usage", "CA2001:Avoid calling problematic methods", Justification = "Required for generated native callbacks.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ2002:Implement 'INativeObject' to support converting a managed delegate to its native function pointer", Justification = "Required for generated native callbacks.")]
		static Delegate GetSetTranscipherKey_arrayBHandler ()
		{
			if (cb_setTranscipherKey_arrayB == null)
				cb_setTranscipherKey_arrayB = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetTranscipherKey_arrayB));
			return cb_setTranscipherKey_arrayB;
		}

		static void n_SetTranscipherKey_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_transcipherKey)
		{
			global::Ralsalio.Privomex.Sdk.Data.RoamingCryptoContext __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.RoamingCryptoContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the incoming Java array into a managed copy without taking over its reference.
			byte[] transcipherKey = (byte[]?) JNIEnv.GetArray (native_transcipherKey, JniHandleOwnership.DoNotTransfer, typeof (byte))!;
			__this.SetTranscipherKey (transcipherKey);
			// Writes the managed contents back into the Java array so the Java caller sees any
			// changes.
			if (transcipherKey != null)
				JNIEnv.CopyArray (transcipherKey, native_transcipherKey);
		}

		[global::Android.Runtime.RegisterAttribute ("setTranscipherKey", "([B)V", "GetSetTranscipherKey_arrayBHandler")]
		public virtual unsafe void SetTranscipherKey (byte[]? transcipherKey)
		{
			const string __id = "setTranscipherKey.([B)V";
			// Creates the Java byte array argument for setTranscipherKey.
			IntPtr native_transcipherKey = JNIEnv.NewArray (transcipherKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_transcipherKey);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (transcipherKey != null) {
					// Copy-back followed by release, with the same ordering rule as in SetKdfTk.
					JNIEnv.CopyArray (native_transcipherKey, transcipherKey);
					JNIEnv.DeleteLocalRef (native_transcipherKey);
				}
				GC.KeepAlive (transcipherKey);
			}
		}

	}
}
