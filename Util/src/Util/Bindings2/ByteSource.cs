using System;
using Android.Runtime;
using Java.Interop;

namespace Util.Bindings2
{
	// Metadata.xml XPath class reference: path="/api/package[@name='util.h.xy.l']/class[@name='rf']"
	[global::Android.Runtime.Register ("util/h/xy/l/rf", DoNotGenerateAcw=true)]
	public class ByteSource : global::Java.Lang.Object {

		/// <summary>
		/// The JNI class name here must match the Register attribute on the class, because every
		/// method and constructor lookup below resolves against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("util/h/xy/l/rf", typeof (ByteSource));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares against these threshold values to tell direct instances of this
		/// binding from managed subclasses.
		/// </summary>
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
		/// The runtime uses this constructor to wrap an existing Java object, and transfer says who
		/// owns the handle.
		/// </summary>
		protected ByteSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe ByteSource () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A Java-side construction of a managed subclass has already set the handle, so
			// creating a second Java instance here would orphan the first.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The wrapper takes ownership of the local reference from StartCreateInstance and
			// turns it into its own handle.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// The delegate is created on first use and kept in a static field, so it stays reachable
		/// for as long as Java may call through it.
		/// </summary>
		static Delegate cb_ReadByte;
		static Delegate GetReadByteHandler ()
		{
			if (cb_ReadByte == null)
				cb_ReadByte = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_B (n_ReadByte));
			return cb_ReadByte;
		}

		static sbyte n_ReadByte (IntPtr jnienv, IntPtr native__this)
		{
			// The reference belongs to the incoming JNI frame, so the wrapper must not take
			// ownership of it.
			var __this = global::Java.Lang.Object.GetObject<ByteSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ReadByte ();
		}

		/// <summary>
		/// Several Java methods share one-character names; only the JNI signature in each id tells
		/// the overloads apart, so the id must repeat the Register name and signature exactly.
		/// </summary>
		[Register ("ˊ", "()B", "GetReadByteHandler")]
		public virtual unsafe sbyte ReadByte ()
		{
			const string __id = "ˊ.()B";
			try {
				sbyte __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_WriteBuffer;
		static Delegate GetWriteBufferHandler ()
		{
			if (cb_WriteBuffer == null)
				cb_WriteBuffer = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_WriteBuffer));
			return cb_WriteBuffer;
		}

		static void n_WriteBuffer (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ByteSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java array is copied into a new managed array, and an override's changes are
			// copied back so the Java caller sees them. A null array stays null and nothing is
			// copied back.
			var p0 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WriteBuffer (p0);
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
		}

		[Register ("ˊ", "([B)V", "GetWriteBufferHandler")]
		public virtual unsafe void WriteBuffer (byte[] p0)
		{
			const string __id = "ˊ.([B)V";
			// The Java callee works on a copy of p0, not on p0 itself.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// This runs even if the Java call throws: Java-side writes are copied back into
				// p0, then the temporary local reference is freed. When p0 is null, both steps are
				// skipped.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				// This keeps p0 reachable until the copy-back has finished.
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate cb_ReadStatus;
		static Delegate GetReadStatusHandler ()
		{
			if (cb_ReadStatus == null)
				cb_ReadStatus = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_B (n_ReadStatus));
			return cb_ReadStatus;
		}

		static sbyte n_ReadStatus (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ByteSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ReadStatus ();
		}

		[Register ("ˋ", "()B", "GetReadStatusHandler")]
		public virtual unsafe sbyte ReadStatus ()
		{
			const string __id = "ˋ.()B";
			try {
				sbyte __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_ReadAll;
		static Delegate GetReadAllHandler ()
		{
			if (cb_ReadAll == null)
				cb_ReadAll = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_ReadAll));
			return cb_ReadAll;
		}

		static IntPtr n_ReadAll (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ByteSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is copied into a new Java array for the Java caller.
			return global::Android.Runtime.JNIEnv.NewArray (__this.ReadAll ());
		}

		[Register ("ˎ", "()[B", "GetReadAllHandler")]
		public virtual unsafe byte[] ReadAll ()
		{
			const string __id = "ˎ.()[B";
			try {
				// GetArray copies the returned Java array and releases its local reference, so the
				// result is an independent managed array.
				byte[] __rm = (byte[]) global::Android.Runtime.JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
				return __rm;
			} finally {
			}
		}

		static Delegate cb_ApplyBuffer;
		static Delegate GetApplyBufferHandler ()
		{
			if (cb_ApplyBuffer == null)
				cb_ApplyBuffer = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_ApplyBuffer));
			return cb_ApplyBuffer;
		}

		static void n_ApplyBuffer (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ByteSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.ApplyBuffer (p0);
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
		}

		[Register ("ˎ", "([B)V", "GetApplyBufferHandler")]
		public virtual unsafe void ApplyBuffer (byte[] p0)
		{
			const string __id = "ˎ.([B)V";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate cb_ReadBlock;
		static Delegate GetReadBlockHandler ()
		{
			if (cb_ReadBlock == null)
				cb_ReadBlock = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPB_L (n_ReadBlock));
			return cb_ReadBlock;
		}

		static IntPtr n_ReadBlock (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ByteSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewArray (__this.ReadBlock (p0));
		}

		[Register ("ˏ", "(B)[B", "GetReadBlockHandler")]
		public virtual unsafe byte[] ReadBlock (sbyte p0)
		{
			const string __id = "ˏ.(B)[B";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				byte[] __rm = (byte[]) global::Android.Runtime.JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
				return __rm;
			} finally {
			}
		}

		static Delegate cb_FillBuffer;
		static Delegate GetFillBufferHandler ()
		{
			if (cb_FillBuffer == null)
				cb_FillBuffer = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_FillBuffer));
			return cb_FillBuffer;
		}

		static void n_FillBuffer (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ByteSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.FillBuffer (p0);
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
		}

		[Register ("ˏ", "([B)V", "GetFillBufferHandler")]
		public virtual unsafe void FillBuffer (byte[] p0)
		{
			const string __id = "ˏ.([B)V";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				global::System.GC.KeepAlive (p0);
			}
		}
	}
}
