using System;
using Android.Runtime;
using Java.Interop;

namespace Util.Bindings2 {
	[global::Android.Runtime.Register ("util/h/xy/l/a", DoNotGenerateAcw=true)]
	public class ByteChannel : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("util/h/xy/l/a", typeof (ByteChannel));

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

		protected ByteChannel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Recorded as Java Constructor", Scope = "Method", Target = "Util.Bindings2.ByteChannel.#ctor()")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2087:'type' argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicConstructors' in call to target method. The parameter of method has custom attribute 'System.Diagnostics.CodeAnalysis.DynamicallyAccessedMembersAttribute', but the value passed to the parameter cannot be statically determined.", Justification = "Recorded as Java Constructor", Scope = "Method", Target = "Util.Bindings2.ByteChannel.#ctor()")]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe  ByteChannel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when this peer is built around an existing Java object, so
			// creating a second Java instance here would leave one of them unbound.
			if (Handle != IntPtr.Zero)
				return;


			// Passing the runtime type lets a managed subclass be created as its own Java class
			// instead of the base one.
			var __id = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// The handle must be stored before FinishCreateInstance runs the Java constructor on
			// it; TransferLocalRef hands the local reference over to this peer.
			SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);



		}

		static Delegate? cb_GetBytes;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the Register attribute below, so renaming it breaks overriding
		/// from Java; warning 0169 is off because nothing else refers to it. The delegate is made
		/// once and then cached.
		/// </summary>
		static Delegate GetˏHandler ()
		{
			if (cb_GetBytes == null)
				cb_GetBytes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBytes);
			return cb_GetBytes;
		}

		static IntPtr n_GetBytes (IntPtr jnienv, IntPtr native__this)
		{
			global::Util.Bindings2.ByteChannel __this = global::Java.Lang.Object.GetObject<global::Util.Bindings2.ByteChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetBytes ());
		}
#pragma warning restore 0169

		[Register ("ˏ", "()[B", "GetˏHandler")]
		public virtual unsafe byte[]? GetBytes ()
		{
			const string __id = "ˏ.()[B";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// TransferLocalRef frees the returned reference after copying; a null Java array
			// yields null.
			return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate? cb_SetBytes;
#pragma warning disable 0169
		static Delegate Getˏ_arrayBHandler ()
		{
			if (cb_SetBytes == null)
				cb_SetBytes = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBytes);
			return cb_SetBytes;
		}

		static void n_SetBytes (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Util.Bindings2.ByteChannel __this = global::Java.Lang.Object.GetObject<global::Util.Bindings2.ByteChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetBytes (p0);
			// Java passed its array by value, so edits made by the managed override are copied
			// back for the Java caller to see.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		[Register ("ˏ", "([B)V", "Getˏ_arrayBHandler")]
		public virtual unsafe void SetBytes (byte[]? p0)
		{
			const string __id = "ˏ.([B)V";
			var native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (p0 != null) {
					// The Java method may write into the array it received; copying back makes
					// that visible in p0. With a null p0 there is no Java array to copy or free.
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_WriteBytes;
#pragma warning disable 0169
		static Delegate Getᐝ_arrayBHandler ()
		{
			if (cb_WriteBytes == null)
				cb_WriteBytes = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_WriteBytes);
			return cb_WriteBytes;
		}

		static void n_WriteBytes (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Util.Bindings2.ByteChannel __this = global::Java.Lang.Object.GetObject<global::Util.Bindings2.ByteChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WriteBytes (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		[Register ("ᐝ", "([B)V", "Getᐝ_arrayBHandler")]
		public virtual unsafe void WriteBytes (byte[]? p0)
		{
			const string __id = "ᐝ.([B)V";
			var native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

	}
}
