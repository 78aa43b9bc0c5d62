using Android.Runtime;
using Java.Interop;
using System;

namespace Util.Bindings2 {
	[global::Android.Runtime.Register ("util/h/xy/l/e", DoNotGenerateAcw=true)]
	public class ByteExchange : global::Java.Lang.Object {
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

		protected ByteExchange (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ByteExchange () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			var peer = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (peer.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate? cb_FetchFirst;
#pragma warning disable 0169
		static Delegate GetʻHandler ()
		{
			if (cb_FetchFirst == null)
				cb_FetchFirst = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_FetchFirst);
			return cb_FetchFirst;
		}

		static IntPtr n_FetchFirst (IntPtr jnienv, IntPtr native__this)
		{
			global::Util.Bindings2.ByteExchange __this = global::Java.Lang.Object.GetObject<global::Util.Bindings2.ByteExchange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.FetchFirst ());
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("ʻ", "()[B", "GetʻHandler")]
		public virtual unsafe byte[] FetchFirst ()
		{
			return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("ʻ.()[B", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate? cb_PushFirst;
#pragma warning disable 0169
		static Delegate Getʻ_arrayBHandler ()
		{
			if (cb_PushFirst == null)
				cb_PushFirst = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PushFirst);
			return cb_PushFirst;
		}

		static void n_PushFirst (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Util.Bindings2.ByteExchange __this = global::Java.Lang.Object.GetObject<global::Util.Bindings2.ByteExchange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.PushFirst (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("ʻ", "([B)V", "Getʻ_arrayBHandler")]
		public virtual unsafe void PushFirst (byte[]? p0)
		{
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("ʻ.([B)V", this, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_FetchSecond;
#pragma warning disable 0169
		static Delegate GetʼHandler ()
		{
			if (cb_FetchSecond == null)
				cb_FetchSecond = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_FetchSecond);
			return cb_FetchSecond;
		}

		static IntPtr n_FetchSecond (IntPtr jnienv, IntPtr native__this)
		{
			global::Util.Bindings2.ByteExchange __this = global::Java.Lang.Object.GetObject<global::Util.Bindings2.ByteExchange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.FetchSecond ());
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("ʼ", "()[B", "GetʼHandler")]
		public virtual unsafe byte[] FetchSecond ()
		{
			return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("ʼ.()[B", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate? cb_PushSecond;
#pragma warning disable 0169
		static Delegate Getʼ_arrayBHandler ()
		{
			if (cb_PushSecond == null)
				cb_PushSecond = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PushSecond);
			return cb_PushSecond;
		}

		static void n_PushSecond (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Util.Bindings2.ByteExchange __this = global::Java.Lang.Object.GetObject<global::Util.Bindings2.ByteExchange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.PushSecond (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("ʼ", "([B)V", "Getʼ_arrayBHandler")]
		public virtual unsafe void PushSecond (byte[]? p0)
		{
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("ʼ.([B)V", this, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_FetchThird;
#pragma warning disable 0169
		static Delegate GetʽHandler ()
		{
			if (cb_FetchThird == null)
				cb_FetchThird = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_FetchThird);
			return cb_FetchThird;
		}

		static IntPtr n_FetchThird (IntPtr jnienv, IntPtr native__this)
		{
			global::Util.Bindings2.ByteExchange __this = global::Java.Lang.Object.GetObject<global::Util.Bindings2.ByteExchange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.FetchThird ());
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("ʽ", "()[B", "GetʽHandler")]
		public virtual unsafe byte[] FetchThird ()
		{
			return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("ʽ.()[B", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate? cb_PushThird;
#pragma warning disable 0169
		static Delegate Getʽ_arrayBHandler ()
		{
			if (cb_PushThird == null)
				cb_PushThird = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PushThird);
			return cb_PushThird;
		}

		static void n_PushThird (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Util.Bindings2.ByteExchange __this = global::Java.Lang.Object.GetObject<global::Util.Bindings2.ByteExchange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.PushThird (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("ʽ", "([B)V", "Getʽ_arrayBHandler")]
		public virtual unsafe void PushThird (byte[]? p0)
		{
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("ʽ.([B)V", this, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_PushFourth;
#pragma warning disable 0169
		static Delegate Getʾ_arrayBHandler ()
		{
			if (cb_PushFourth == null)
				cb_PushFourth = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PushFourth);
			return cb_PushFourth;
		}

		static void n_PushFourth (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Util.Bindings2.ByteExchange __this = global::Java.Lang.Object.GetObject<global::Util.Bindings2.ByteExchange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.PushFourth (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("ʾ", "([B)V", "Getʾ_arrayBHandler")]
		public virtual unsafe void PushFourth (byte[]? p0)
		{
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("ʾ.([B)V", this, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_PushFifth;
#pragma warning disable 0169
		static Delegate Getʿ_arrayBHandler ()
		{
			if (cb_PushFifth == null)
				cb_PushFifth = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PushFifth);
			return cb_PushFifth;
		}

		static void n_PushFifth (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Util.Bindings2.ByteExchange __this = global::Java.Lang.Object.GetObject<global::Util.Bindings2.ByteExchange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.PushFifth (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("ʿ", "([B)V", "Getʿ_arrayBHandler")]
		public virtual unsafe void PushFifth (byte[]? p0)
		{
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("ʿ.([B)V", this, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_PushSixth;
#pragma warning disable 0169
		static Delegate Getˈ_arrayBHandler ()
		{
			if (cb_PushSixth == null)
				cb_PushSixth = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PushSixth);
			return cb_PushSixth;
		}

		static void n_PushSixth (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Util.Bindings2.ByteExchange __this = global::Java.Lang.Object.GetObject<global::Util.Bindings2.ByteExchange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.PushSixth (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("ˈ", "([B)V", "Getˈ_arrayBHandler")]
		public virtual unsafe void PushSixth (byte[]? p0)
		{
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("ˈ.([B)V", this, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_PushSeventh;
#pragma warning disable 0169
		static Delegate Getˉ_arrayBHandler ()
		{
			if (cb_PushSeventh == null)
				cb_PushSeventh = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PushSeventh);
			return cb_PushSeventh;
		}

		static void n_PushSeventh (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Util.Bindings2.ByteExchange __this = global::Java.Lang.Object.GetObject<global::Util.Bindings2.ByteExchange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.PushSeventh (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("ˉ", "([B)V", "Getˉ_arrayBHandler")]
		public virtual unsafe void PushSeventh (byte[]? p0)
		{
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("ˉ.([B)V", this, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_FetchFourth;
#pragma warning disable 0169
		static Delegate GetˊHandler ()
		{
			if (cb_FetchFourth == null)
				cb_FetchFourth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_FetchFourth);
			return cb_FetchFourth;
		}

		static IntPtr n_FetchFourth (IntPtr jnienv, IntPtr native__this)
		{
			global::Util.Bindings2.ByteExchange __this = global::Java.Lang.Object.GetObject<global::Util.Bindings2.ByteExchange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.FetchFourth ());
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("ˊ", "()[B", "GetˊHandler")]
		public virtual unsafe byte[] FetchFourth ()
		{
			return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("ˊ.()[B", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate? cb_PushEighth;
#pragma warning disable 0169
		static Delegate Getˊ_arrayBHandler ()
		{
			if (cb_PushEighth == null)
				cb_PushEighth = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PushEighth);
			return cb_PushEighth;
		}

		static void n_PushEighth (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Util.Bindings2.ByteExchange __this = global::Java.Lang.Object.GetObject<global::Util.Bindings2.ByteExchange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.PushEighth (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("ˊ", "([B)V", "Getˊ_arrayBHandler")]
		public virtual unsafe void PushEighth (byte[]? p0)
		{
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("ˊ.([B)V", this, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_FetchFifth;
#pragma warning disable 0169
		static Delegate GetˋHandler ()
		{
			if (cb_FetchFifth == null)
				cb_FetchFifth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_FetchFifth);
			return cb_FetchFifth;
		}

		static IntPtr n_FetchFifth (IntPtr jnienv, IntPtr native__this)
		{
			global::Util.Bindings2.ByteExchange __this = global::Java.Lang.Object.GetObject<global::Util.Bindings2.ByteExchange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.FetchFifth ());
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("ˋ", "()[B", "GetˋHandler")]
		public virtual unsafe byte[] FetchFifth ()
		{
			return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("ˋ.()[B", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate? cb_PushNinth;
#pragma warning disable 0169
		static Delegate Getˋ_arrayBHandler ()
		{
			if (cb_PushNinth == null)
				cb_PushNinth = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PushNinth);
			return cb_PushNinth;
		}

		static void n_PushNinth (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Util.Bindings2.ByteExchange __this = global::Java.Lang.Object.GetObject<global::Util.Bindings2.ByteExchange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.PushNinth (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("ˋ", "([B)V", "Getˋ_arrayBHandler")]
		public virtual unsafe void PushNinth (byte[]? p0)
		{
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("ˋ.([B)V", this, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_PushTenth;
#pragma warning disable 0169
		static Delegate Getˌ_arrayBHandler ()
		{
			if (cb_PushTenth == null)
				cb_PushTenth = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PushTenth);
			return cb_PushTenth;
		}

		static void n_PushTenth (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Util.Bindings2.ByteExchange __this = global::Java.Lang.Object.GetObject<global::Util.Bindings2.ByteExchange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.PushTenth (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("ˌ", "([B)V", "Getˌ_arrayBHandler")]
		public virtual unsafe void PushTenth (byte[]? p0)
		{
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("ˌ.([B)V", this, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_PushEleventh;
#pragma warning disable 0169
		static Delegate Getˍ_arrayBHandler ()
		{
			if (cb_PushEleventh == null)
				cb_PushEleventh = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PushEleventh);
			return cb_PushEleventh;
		}

		static void n_PushEleventh (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Util.Bindings2.ByteExchange __this = global::Java.Lang.Object.GetObject<global::Util.Bindings2.ByteExchange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.PushEleventh (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("ˍ", "([B)V", "Getˍ_arrayBHandler")]
		public virtual unsafe void PushEleventh (byte[]? p0)
		{
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("ˍ.([B)V", this, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_FetchSixth;
#pragma warning disable 0169
		static Delegate GetˎHandler ()
		{
			if (cb_FetchSixth == null)
				cb_FetchSixth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_FetchSixth);
			return cb_FetchSixth;
		}

		static IntPtr n_FetchSixth (IntPtr jnienv, IntPtr native__this)
		{
			global::Util.Bindings2.ByteExchange __this = global::Java.Lang.Object.GetObject<global::Util.Bindings2.ByteExchange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.FetchSixth ());
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("ˎ", "()[B", "GetˎHandler")]
		public virtual unsafe byte[] FetchSixth ()
		{
			return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("ˎ.()[B", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate? cb_PushTwelfth;
#pragma warning disable 0169
		static Delegate Getˎ_arrayBHandler ()
		{
			if (cb_PushTwelfth == null)
				cb_PushTwelfth = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PushTwelfth);
			return cb_PushTwelfth;
		}

		static void n_PushTwelfth (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Util.Bindings2.ByteExchange __this = global::Java.Lang.Object.GetObject<global::Util.Bindings2.ByteExchange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.PushTwelfth (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("ˎ", "([B)V", "Getˎ_arrayBHandler")]
		public virtual unsafe void PushTwelfth (byte[]? p0)
		{
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("ˎ.([B)V", this, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_PushRecord;
#pragma warning disable 0169
		static Delegate Getˎ_Lutil_h_xy_l_rc_Handler ()
		{
			if (cb_PushRecord == null)
				cb_PushRecord = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PushRecord);
			return cb_PushRecord;
		}

		static void n_PushRecord (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Util.Bindings2.ByteExchange __this = global::Java.Lang.Object.GetObject<global::Util.Bindings2.ByteExchange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Util.Bindings2.BufferChannel> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.PushRecord (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("ˎ", "(Lutil/h/xy/l/rc;)V", "Getˎ_Lutil_h_xy_l_rc_Handler")]
		public virtual unsafe void PushRecord (global::Util.Bindings2.BufferChannel? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("ˎ.(Lutil/h/xy/l/rc;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_FetchSeventh;
#pragma warning disable 0169
		static Delegate GetˏHandler ()
		{
			if (cb_FetchSeventh == null)
				cb_FetchSeventh = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_FetchSeventh);
			return cb_FetchSeventh;
		}

		static IntPtr n_FetchSeventh (IntPtr jnienv, IntPtr native__this)
		{
			global::Util.Bindings2.ByteExchange __this = global::Java.Lang.Object.GetObject<global::Util.Bindings2.ByteExchange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.FetchSeventh ());
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("ˏ", "()[B", "GetˏHandler")]
		public virtual unsafe byte[] FetchSeventh ()
		{
			return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("ˏ.()[B", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate? cb_PushSingleByte;
#pragma warning disable 0169
		static Delegate Getˏ_BHandler ()
		{
			if (cb_PushSingleByte == null)
				cb_PushSingleByte = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_PushSingleByte);
			return cb_PushSingleByte;
		}

		static void n_PushSingleByte (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			global::Util.Bindings2.ByteExchange __this = global::Java.Lang.Object.GetObject<global::Util.Bindings2.ByteExchange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PushSingleByte (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("ˏ", "(B)V", "Getˏ_BHandler")]
		public virtual unsafe void PushSingleByte (sbyte p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("ˏ.(B)V", this, __args);
		}

		static Delegate? cb_PushThirteenth;
#pragma warning disable 0169
		static Delegate Getˏ_arrayBHandler ()
		{
			if (cb_PushThirteenth == null)
				cb_PushThirteenth = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PushThirteenth);
			return cb_PushThirteenth;
		}

		static void n_PushThirteenth (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Util.Bindings2.ByteExchange __this = global::Java.Lang.Object.GetObject<global::Util.Bindings2.ByteExchange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.PushThirteenth (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("ˏ", "([B)V", "Getˏ_arrayBHandler")]
		public virtual unsafe void PushThirteenth (byte[]? p0)
		{
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("ˏ.([B)V", this, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_PushFourteenth;
#pragma warning disable 0169
		static Delegate Getˑ_arrayBHandler ()
		{
			if (cb_PushFourteenth == null)
				cb_PushFourteenth = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PushFourteenth);
			return cb_PushFourteenth;
		}

		static void n_PushFourteenth (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Util.Bindings2.ByteExchange __this = global::Java.Lang.Object.GetObject<global::Util.Bindings2.ByteExchange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.PushFourteenth (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("ˑ", "([B)V", "Getˑ_arrayBHandler")]
		public virtual unsafe void PushFourteenth (byte[]? p0)
		{
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("ˑ.([B)V", this, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_Execute;
#pragma warning disable 0169
		static Delegate GetͺHandler ()
		{
			if (cb_Execute == null)
				cb_Execute = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Execute);
			return cb_Execute;
		}

		static void n_Execute (IntPtr jnienv, IntPtr native__this)
		{
			global::Util.Bindings2.ByteExchange __this = global::Java.Lang.Object.GetObject<global::Util.Bindings2.ByteExchange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Execute ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("ͺ", "()V", "GetͺHandler")]
		public virtual unsafe void Execute ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("ͺ.()V", this, null);
		}

		static Delegate? cb_PushFifteenth;
#pragma warning disable 0169
		static Delegate Getͺ_arrayBHandler ()
		{
			if (cb_PushFifteenth == null)
				cb_PushFifteenth = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PushFifteenth);
			return cb_PushFifteenth;
		}

		static void n_PushFifteenth (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Util.Bindings2.ByteExchange __this = global::Java.Lang.Object.GetObject<global::Util.Bindings2.ByteExchange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.PushFifteenth (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("ͺ", "([B)V", "Getͺ_arrayBHandler")]
		public virtual unsafe void PushFifteenth (byte[]? p0)
		{
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("ͺ.([B)V", this, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_FetchNinth;
#pragma warning disable 0169
		static Delegate GetᐝHandler ()
		{
			if (cb_FetchNinth == null)
				cb_FetchNinth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_FetchNinth);
			return cb_FetchNinth;
		}

		static IntPtr n_FetchNinth (IntPtr jnienv, IntPtr native__this)
		{
			global::Util.Bindings2.ByteExchange __this = global::Java.Lang.Object.GetObject<global::Util.Bindings2.ByteExchange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.FetchNinth ());
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("ᐝ", "()[B", "GetᐝHandler")]
		public virtual unsafe byte[] FetchNinth ()
		{
			return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("ᐝ.()[B", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate? cb_PushSixteenth;
#pragma warning disable 0169
		static Delegate Getᐝ_arrayBHandler ()
		{
			if (cb_PushSixteenth == null)
				cb_PushSixteenth = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PushSixteenth);
			return cb_PushSixteenth;
		}

		static void n_PushSixteenth (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Util.Bindings2.ByteExchange __this = global::Java.Lang.Object.GetObject<global::Util.Bindings2.ByteExchange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.PushSixteenth (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("ᐝ", "([B)V", "Getᐝ_arrayBHandler")]
		public virtual unsafe void PushSixteenth (byte[]? p0)
		{
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("ᐝ.([B)V", this, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_FetchTenth;
#pragma warning disable 0169
		static Delegate GetιHandler ()
		{
			if (cb_FetchTenth == null)
				cb_FetchTenth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_FetchTenth);
			return cb_FetchTenth;
		}

		static IntPtr n_FetchTenth (IntPtr jnienv, IntPtr native__this)
		{
			global::Util.Bindings2.ByteExchange __this = global::Java.Lang.Object.GetObject<global::Util.Bindings2.ByteExchange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.FetchTenth ());
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("ι", "()[B", "GetιHandler")]
		public virtual unsafe byte[] FetchTenth ()
		{
			return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("ι.()[B", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate? cb_PushSeventeenth;
#pragma warning disable 0169
		static Delegate Getι_arrayBHandler ()
		{
			if (cb_PushSeventeenth == null)
				cb_PushSeventeenth = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PushSeventeenth);
			return cb_PushSeventeenth;
		}

		static void n_PushSeventeenth (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Util.Bindings2.ByteExchange __this = global::Java.Lang.Object.GetObject<global::Util.Bindings2.ByteExchange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.PushSeventeenth (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("ι", "([B)V", "Getι_arrayBHandler")]
		public virtual unsafe void PushSeventeenth (byte[]? p0)
		{
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("ι.([B)V", this, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("util/h/xy/l/e", typeof (ByteExchange));
	}
}
