/*
 * Wraps the Java class util/h/xy/l/rd as a managed peer. Managed calls go through the shared
 * static JniPeerMembers table to Java virtual methods, and each method also has a static n_
 * callback so that Java calls can reach a managed override. Byte-array arguments are copied into a
 * new Java array before a call and copied back after it, so changes made on either side show up in
 * the caller's array. Three methods return a Java byte[], which is copied into a new managed
 * array. Callback delegates are built on first request and cached in static fields.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Util.Bindings2 {
	/// <summary>
	/// Ties this type to the Java class name. DoNotGenerateAcw=true stops the build from emitting a
	/// Java wrapper class for it, because the Java class already exists.
	/// </summary>
	[Register ("util/h/xy/l/rd", DoNotGenerateAcw=true)]
	public class ByteChannel2 : global::Java.Lang.Object {
		/// <summary>
		/// Hides the base member. It returns the JNI class handle held by the static member table,
		/// so every instance shares the same value.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		/// <summary>
		/// The base Java.Lang.Object resolves its members through this table. Returning the
		/// class-specific table makes lookups use util/h/xy/l/rd rather than java/lang/Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
 			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class at which this binding's members are declared, taken from the same
		/// table as class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass, stored in the member table when it is
		/// constructed.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer says whether this wrapper takes over
		/// javaReference or leaves the caller owning it.
		/// </summary>
		protected ByteChannel2 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// One table for the whole class, built from the Java class name and this managed type.
		/// Every invocation below passes it a "name.signature" string, so methods that share a name
		/// but differ in descriptor are resolved separately.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("util/h/xy/l/rd", typeof (ByteChannel2));

		/// <summary>
		/// Binds to the Java no-argument constructor; "()V" is the JNI descriptor for no parameters
		/// and a void result.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe ByteChannel2 () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor gets a zero handle, so a non-zero handle here means this peer
			// was already bound to a Java object while the base ran. Returning early keeps a
			// second Java object from being made for the same peer.
			if (Handle != IntPtr.Zero) {
				return;
			}

			// Passing GetType() rather than this class lets a managed subclass be created through
			// its own Java type.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef hands the new local reference to this peer, which then owns it. The
			// caller must not delete it afterwards.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs after SetHandle, so the handle it completes is the one this peer now owns.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached callback for OnBytesA. It stays null until GetOnBytesA_arrayBHandler first runs.
		/// </summary>
		static Delegate? cb_OnBytesA_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of OnBytesA's Register attribute. CreateDelegate wraps
		/// n_OnBytesA_arrayB so that a managed exception is raised back to Java instead of crossing
		/// JNI. The null check builds the wrapper once and returns the cached one afterwards.
		/// </summary>
		static Delegate GetOnBytesA_arrayBHandler ()
		{
			if (cb_OnBytesA_arrayB == null)
				cb_OnBytesA_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnBytesA_arrayB);
			return cb_OnBytesA_arrayB;
		}

		/// <summary>
		/// Entry point when Java calls the bound method on this object. The references belong to
		/// the JNI call frame, so they are read with DoNotTransfer and not released here.
		/// </summary>
		static void n_OnBytesA_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Finds the managed peer for the Java object; the virtual call below then runs a
			// managed override if one exists.
			var __this = global::Java.Lang.Object.GetObject<Util.Bindings2.ByteChannel2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java array into a new managed array. A null Java array gives null.
			byte[]? p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnBytesA (p0);
			// Writes the managed array back so Java sees edits made by the override. For example,
			// with {1,2,3} passed in and p0[0] set to 9, Java ends up holding {9,2,3}. Skipped
			// when the array was null.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Java method ʻ with descriptor ([B)V, which takes a byte[] and returns void. Java reaches
		/// a managed override through GetOnBytesA_arrayBHandler.
		/// </summary>
		[Register ("ʻ", "([B)V", "GetOnBytesA_arrayBHandler")]
		public virtual unsafe void OnBytesA (byte[] p0)
		{
			// Creates a Java copy of p0 as a new local reference, which this method owns until the
			// finally block.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				// One argument slot on the stack, since the descriptor has a single parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Dispatches virtually, so a Java subclass override runs if there is one.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("ʻ.([B)V", this, __args);
			} finally {
				// Runs even if the Java call throws. It copies Java's changes back into the
				// caller's array, then frees the local reference so repeated calls don't pile up
				// references.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			// Keeps p0 reachable until the copy-back has finished.
			GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached callback for OnBytesB, null until first requested.
		/// </summary>
		static Delegate? cb_OnBytesB_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Builds the exception-wrapping delegate for n_OnBytesB_arrayB once and reuses it after
		/// that.
		/// </summary>
		static Delegate GetOnBytesB_arrayBHandler ()
		{
			if (cb_OnBytesB_arrayB == null)
				cb_OnBytesB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnBytesB_arrayB);
			return cb_OnBytesB_arrayB;
		}

		/// <summary>
		/// Java-to-managed path for method ʼ: wraps the target, copies the byte array in, calls
		/// OnBytesB, and copies any changes back.
		/// </summary>
		static void n_OnBytesB_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Util.Bindings2.ByteChannel2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnBytesB (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Bound to Java method ʼ, ([B)V. It follows the same copy-in, call, copy-back order as
		/// OnBytesA.
		/// </summary>
		[Register ("ʼ", "([B)V", "GetOnBytesB_arrayBHandler")]
		public virtual unsafe void OnBytesB (byte[] p0)
		{
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("ʼ.([B)V", this, __args);
			} finally {
				// Copy-back and release of the local reference happen only for a non-null array.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached callback for OnBytesC.
		/// </summary>
		static Delegate? cb_OnBytesC_arrayB;
#pragma warning disable 0169
		static Delegate GetOnBytesC_arrayBHandler ()
		{
			if (cb_OnBytesC_arrayB == null)
				cb_OnBytesC_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnBytesC_arrayB);
			return cb_OnBytesC_arrayB;
		}

		/// <summary>
		/// Callback from Java method ʽ. A null incoming array reaches OnBytesC as null and is not
		/// copied back.
		/// </summary>
		static void n_OnBytesC_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Util.Bindings2.ByteChannel2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnBytesC (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Bound to Java method ʽ, ([B)V.
		/// </summary>
		[Register ("ʽ", "([B)V", "GetOnBytesC_arrayBHandler")]
		public virtual unsafe void OnBytesC (byte[] p0)
		{
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("ʽ.([B)V", this, __args);
			} finally {
				// Java's writes to the array are copied into p0 before the local reference is
				// deleted; reversing the order would read a freed reference.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached callback for OnBytesD.
		/// </summary>
		static Delegate? cb_OnBytesD_arrayB;
#pragma warning disable 0169
		static Delegate GetOnBytesD_arrayBHandler ()
		{
			if (cb_OnBytesD_arrayB == null)
				cb_OnBytesD_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnBytesD_arrayB);
			return cb_OnBytesD_arrayB;
		}

		/// <summary>
		/// Callback from Java method ʾ into the OnBytesD override.
		/// </summary>
		static void n_OnBytesD_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Util.Bindings2.ByteChannel2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnBytesD (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Bound to Java method ʾ, ([B)V.
		/// </summary>
		[Register ("ʾ", "([B)V", "GetOnBytesD_arrayBHandler")]
		public virtual unsafe void OnBytesD (byte[] p0)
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

		/// <summary>
		/// Cached callback for OnBytesE.
		/// </summary>
		static Delegate? cb_OnBytesE_arrayB;
#pragma warning disable 0169
		static Delegate GetOnBytesE_arrayBHandler ()
		{
			if (cb_OnBytesE_arrayB == null)
				cb_OnBytesE_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnBytesE_arrayB);
			return cb_OnBytesE_arrayB;
		}

		/// <summary>
		/// Callback from Java method ʿ. The array is copied back only after OnBytesE returns.
		/// </summary>
		static void n_OnBytesE_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Util.Bindings2.ByteChannel2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnBytesE (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Bound to Java method ʿ, ([B)V.
		/// </summary>
		[Register ("ʿ", "([B)V", "GetOnBytesE_arrayBHandler")]
		public virtual unsafe void OnBytesE (byte[] p0)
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

		/// <summary>
		/// Cached callback for OnBytesF.
		/// </summary>
		static Delegate? cb_OnBytesF_arrayB;
#pragma warning disable 0169
		static Delegate GetOnBytesF_arrayBHandler ()
		{
			if (cb_OnBytesF_arrayB == null)
				cb_OnBytesF_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnBytesF_arrayB);
			return cb_OnBytesF_arrayB;
		}

		/// <summary>
		/// Callback from Java method ˈ into OnBytesF.
		/// </summary>
		static void n_OnBytesF_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Util.Bindings2.ByteChannel2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnBytesF (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Bound to Java method ˈ, ([B)V.
		/// </summary>
		[Register ("ˈ", "([B)V", "GetOnBytesF_arrayBHandler")]
		public virtual unsafe void OnBytesF (byte[] p0)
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

		/// <summary>
		/// Cached callback for OnBytesG.
		/// </summary>
		static Delegate? cb_OnBytesG_arrayB;
#pragma warning disable 0169
		static Delegate GetOnBytesG_arrayBHandler ()
		{
			if (cb_OnBytesG_arrayB == null)
				cb_OnBytesG_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnBytesG_arrayB);
			return cb_OnBytesG_arrayB;
		}

		/// <summary>
		/// Callback from Java method ˉ into OnBytesG.
		/// </summary>
		static void n_OnBytesG_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Util.Bindings2.ByteChannel2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnBytesG (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Bound to Java method ˉ, ([B)V.
		/// </summary>
		[Register ("ˉ", "([B)V", "GetOnBytesG_arrayBHandler")]
		public virtual unsafe void OnBytesG (byte[] p0)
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

		/// <summary>
		/// Cached callback for ReadBytes, using the no-argument, object-returning marshal shape.
		/// </summary>
		static Delegate? cb_ReadBytes;
#pragma warning disable 0169
		/// <summary>
		/// Builds the wrapped delegate for n_ReadBytes once and then returns the cached one.
		/// </summary>
		static Delegate GetReadBytesHandler ()
		{
			if (cb_ReadBytes == null)
				cb_ReadBytes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ReadBytes);
			return cb_ReadBytes;
		}

		/// <summary>
		/// Called by Java to get the array. The managed result is copied into a new Java array
		/// whose local reference is returned to the caller.
		/// </summary>
		static IntPtr n_ReadBytes (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Util.Bindings2.ByteChannel2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.ReadBytes ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Java method ˊ with descriptor ()[B, which takes nothing and returns a byte[]. It shares
		/// the name ˊ with OnBytesH, but the different descriptor keeps the two bindings apart.
		/// </summary>
		[Register ("ˊ", "()[B", "GetReadBytesHandler")]
		public virtual unsafe byte[]? ReadBytes ()
		{
			// The result is a local reference owned by this method.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("ˊ.()[B", this, null);
			// TransferLocalRef lets GetArray release the local reference after copying, so the
			// returned managed array is a separate copy and later writes to it do not reach Java.
			return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Cached callback for OnBytesH.
		/// </summary>
		static Delegate? cb_OnBytesH_arrayB;
#pragma warning disable 0169
		static Delegate GetOnBytesH_arrayBHandler ()
		{
			if (cb_OnBytesH_arrayB == null)
				cb_OnBytesH_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnBytesH_arrayB);
			return cb_OnBytesH_arrayB;
		}

		/// <summary>
		/// Callback from Java method ˊ with descriptor ([B)V, the byte[] overload and not the
		/// ReadBytes one.
		/// </summary>
		static void n_OnBytesH_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Util.Bindings2.ByteChannel2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnBytesH (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Bound to ˊ, ([B)V; the signature in the lookup key picks this overload over ()[B.
		/// </summary>
		[Register ("ˊ", "([B)V", "GetOnBytesH_arrayBHandler")]
		public virtual unsafe void OnBytesH (byte[] p0)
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

		/// <summary>
		/// Cached callback for OnBytesI.
		/// </summary>
		static Delegate? cb_OnBytesI_arrayB;
#pragma warning disable 0169
		static Delegate GetOnBytesI_arrayBHandler ()
		{
			if (cb_OnBytesI_arrayB == null)
				cb_OnBytesI_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnBytesI_arrayB);
			return cb_OnBytesI_arrayB;
		}

		/// <summary>
		/// Callback from Java method ˋ taking byte[] into OnBytesI.
		/// </summary>
		static void n_OnBytesI_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Util.Bindings2.ByteChannel2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnBytesI (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Bound to ˋ, ([B)V. OnMessage uses the same name with a different descriptor.
		/// </summary>
		[Register ("ˋ", "([B)V", "GetOnBytesI_arrayBHandler")]
		public virtual unsafe void OnBytesI (byte[] p0)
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

		/// <summary>
		/// Cached callback for OnMessage, which takes an object argument rather than an array.
		/// </summary>
		static Delegate? cb_OnMessage_ByteChannel;
#pragma warning disable 0169
		static Delegate GetOnMessage_ByteChannelHandler ()
		{
			if (cb_OnMessage_ByteChannel == null)
				cb_OnMessage_ByteChannel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnMessage_ByteChannel);
			return cb_OnMessage_ByteChannel;
		}

		/// <summary>
		/// Java-to-managed path for ˋ with a util/h/xy/l/a argument. No copy-back is needed because
		/// the argument is an object reference, not an array.
		/// </summary>
		static void n_OnMessage_ByteChannel (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Util.Bindings2.ByteChannel2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Gets the managed ByteChannel peer for the Java argument without taking ownership of
			// the reference.
			var p0 = global::Java.Lang.Object.GetObject<Util.Bindings2.ByteChannel> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnMessage (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Bound to ˋ with descriptor (Lutil/h/xy/l/a;)V, which takes one object of that Java class
		/// and returns void.
		/// </summary>
		[Register ("ˋ", "(Lutil/h/xy/l/a;)V", "GetOnMessage_ByteChannelHandler")]
		public virtual unsafe void OnMessage (Util.Bindings2.ByteChannel p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null p0 is passed as a null Java reference (IntPtr.Zero); otherwise the peer's
				// existing handle is passed, with no copy made.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("ˋ.(Lutil/h/xy/l/a;)V", this, __args);
			} finally {
				// Keeps p0 alive so its handle is not released while Java is still using it.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached callback for OnBytesJ.
		/// </summary>
		static Delegate? cb_OnBytesJ_arrayB;
#pragma warning disable 0169
		static Delegate GetOnBytesJ_arrayBHandler ()
		{
			if (cb_OnBytesJ_arrayB == null)
				cb_OnBytesJ_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnBytesJ_arrayB);
			return cb_OnBytesJ_arrayB;
		}

		/// <summary>
		/// Callback from Java method ˌ into OnBytesJ.
		/// </summary>
		static void n_OnBytesJ_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Util.Bindings2.ByteChannel2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnBytesJ (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Bound to Java method ˌ, ([B)V.
		/// </summary>
		[Register ("ˌ", "([B)V", "GetOnBytesJ_arrayBHandler")]
		public virtual unsafe void OnBytesJ (byte[] p0)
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

		/// <summary>
		/// Cached callback for OnBytesK.
		/// </summary>
		static Delegate? cb_OnBytesK_arrayB;
#pragma warning disable 0169
		static Delegate GetOnBytesK_arrayBHandler ()
		{
			if (cb_OnBytesK_arrayB == null)
				cb_OnBytesK_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnBytesK_arrayB);
			return cb_OnBytesK_arrayB;
		}

		/// <summary>
		/// Callback from Java method ˍ into OnBytesK.
		/// </summary>
		static void n_OnBytesK_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Util.Bindings2.ByteChannel2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnBytesK (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Bound to Java method ˍ, ([B)V.
		/// </summary>
		[Register ("ˍ", "([B)V", "GetOnBytesK_arrayBHandler")]
		public virtual unsafe void OnBytesK (byte[] p0)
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

		/// <summary>
		/// Cached callback for ReadBuffer.
		/// </summary>
		static Delegate? cb_ReadBuffer;
#pragma warning disable 0169
		static Delegate GetReadBufferHandler ()
		{
			if (cb_ReadBuffer == null)
				cb_ReadBuffer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ReadBuffer);
			return cb_ReadBuffer;
		}

		/// <summary>
		/// Returns the override's array to Java as a new Java copy.
		/// </summary>
		static IntPtr n_ReadBuffer (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Util.Bindings2.ByteChannel2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.ReadBuffer ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Bound to ˎ, ()[B. It shares the name ˎ with OnBytesL and is told apart by its
		/// descriptor.
		/// </summary>
		[Register ("ˎ", "()[B", "GetReadBufferHandler")]
		public virtual unsafe byte[]? ReadBuffer ()
		{
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("ˎ.()[B", this, null);
			// Copies the Java result into a new managed array and releases the local reference.
			return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Cached callback for OnBytesL.
		/// </summary>
		static Delegate? cb_OnBytesL_arrayB;
#pragma warning disable 0169
		static Delegate GetOnBytesL_arrayBHandler ()
		{
			if (cb_OnBytesL_arrayB == null)
				cb_OnBytesL_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnBytesL_arrayB);
			return cb_OnBytesL_arrayB;
		}

		/// <summary>
		/// Callback from Java method ˎ taking byte[], the overload of ReadBuffer's name.
		/// </summary>
		static void n_OnBytesL_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Util.Bindings2.ByteChannel2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnBytesL (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Bound to ˎ, ([B)V.
		/// </summary>
		[Register ("ˎ", "([B)V", "GetOnBytesL_arrayBHandler")]
		public virtual unsafe void OnBytesL (byte[] p0)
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

		/// <summary>
		/// Cached callback for ReadSnapshot.
		/// </summary>
		static Delegate? cb_ReadSnapshot;
#pragma warning disable 0169
		static Delegate GetReadSnapshotHandler ()
		{
			if (cb_ReadSnapshot == null)
				cb_ReadSnapshot = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ReadSnapshot);
			return cb_ReadSnapshot;
		}

		/// <summary>
		/// Returns the override's array to Java, copied into a new Java array.
		/// </summary>
		static IntPtr n_ReadSnapshot (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Util.Bindings2.ByteChannel2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.ReadSnapshot ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Bound to ˏ, ()[B. It shares the name ˏ with OnBytesM.
		/// </summary>
		[Register ("ˏ", "()[B", "GetReadSnapshotHandler")]
		public virtual unsafe byte[]? ReadSnapshot ()
		{
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("ˏ.()[B", this, null);
			// Each call returns a fresh managed copy of the Java array.
			return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Cached callback for OnBytesM.
		/// </summary>
		static Delegate? cb_OnBytesM_arrayB;
#pragma warning disable 0169
		static Delegate GetOnBytesM_arrayBHandler ()
		{
			if (cb_OnBytesM_arrayB == null)
				cb_OnBytesM_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnBytesM_arrayB);
			return cb_OnBytesM_arrayB;
		}

		/// <summary>
		/// Callback from Java method ˏ taking byte[] into OnBytesM.
		/// </summary>
		static void n_OnBytesM_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Util.Bindings2.ByteChannel2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnBytesM (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Bound to ˏ, ([B)V.
		/// </summary>
		[Register ("ˏ", "([B)V", "GetOnBytesM_arrayBHandler")]
		public virtual unsafe void OnBytesM (byte[] p0)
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

		/// <summary>
		/// Cached callback for OnBytesN.
		/// </summary>
		static Delegate? cb_OnBytesN_arrayB;
#pragma warning disable 0169
		static Delegate GetOnBytesN_arrayBHandler ()
		{
			if (cb_OnBytesN_arrayB == null)
				cb_OnBytesN_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnBytesN_arrayB);
			return cb_OnBytesN_arrayB;
		}

		/// <summary>
		/// Callback from Java method ˑ into OnBytesN.
		/// </summary>
		static void n_OnBytesN_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Util.Bindings2.ByteChannel2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnBytesN (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Bound to Java method ˑ, ([B)V.
		/// </summary>
		[Register ("ˑ", "([B)V", "GetOnBytesN_arrayBHandler")]
		public virtual unsafe void OnBytesN (byte[] p0)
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

		/// <summary>
		/// Cached callback for OnBytesO.
		/// </summary>
		static Delegate? cb_OnBytesO_arrayB;
#pragma warning disable 0169
		static Delegate GetOnBytesO_arrayBHandler ()
		{
			if (cb_OnBytesO_arrayB == null)
				cb_OnBytesO_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnBytesO_arrayB);
			return cb_OnBytesO_arrayB;
		}

		/// <summary>
		/// Callback from Java method ͺ into OnBytesO.
		/// </summary>
		static void n_OnBytesO_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Util.Bindings2.ByteChannel2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnBytesO (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Bound to Java method ͺ, ([B)V.
		/// </summary>
		[Register ("ͺ", "([B)V", "GetOnBytesO_arrayBHandler")]
		public virtual unsafe void OnBytesO (byte[] p0)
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

		/// <summary>
		/// Cached callback for OnBytesP.
		/// </summary>
		static Delegate? cb_OnBytesP_arrayB;
#pragma warning disable 0169
		static Delegate GetOnBytesP_arrayBHandler ()
		{
			if (cb_OnBytesP_arrayB == null)
				cb_OnBytesP_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnBytesP_arrayB);
			return cb_OnBytesP_arrayB;
		}

		/// <summary>
		/// Callback from Java method ᐝ into OnBytesP.
		/// </summary>
		static void n_OnBytesP_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Util.Bindings2.ByteChannel2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnBytesP (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Bound to Java method ᐝ, ([B)V.
		/// </summary>
		[Register ("ᐝ", "([B)V", "GetOnBytesP_arrayBHandler")]
		public virtual unsafe void OnBytesP (byte[] p0)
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

		/// <summary>
		/// Cached callback for OnBytesQ.
		/// </summary>
		static Delegate? cb_OnBytesQ_arrayB;
#pragma warning disable 0169
		static Delegate GetOnBytesQ_arrayBHandler ()
		{
			if (cb_OnBytesQ_arrayB == null)
				cb_OnBytesQ_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnBytesQ_arrayB);
			return cb_OnBytesQ_arrayB;
		}

		/// <summary>
		/// Callback from Java method ᐧ into OnBytesQ.
		/// </summary>
		static void n_OnBytesQ_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Util.Bindings2.ByteChannel2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnBytesQ (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Bound to Java method ᐧ, ([B)V.
		/// </summary>
		[Register ("ᐧ", "([B)V", "GetOnBytesQ_arrayBHandler")]
		public virtual unsafe void OnBytesQ (byte[] p0)
		{
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("ᐧ.([B)V", this, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached callback for OnBytesR.
		/// </summary>
		static Delegate? cb_OnBytesR_arrayB;
#pragma warning disable 0169
		static Delegate GetOnBytesR_arrayBHandler ()
		{
			if (cb_OnBytesR_arrayB == null)
				cb_OnBytesR_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnBytesR_arrayB);
			return cb_OnBytesR_arrayB;
		}

		/// <summary>
		/// Callback from Java method ᐨ into OnBytesR.
		/// </summary>
		static void n_OnBytesR_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Util.Bindings2.ByteChannel2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnBytesR (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Bound to Java method ᐨ, ([B)V.
		/// </summary>
		[Register ("ᐨ", "([B)V", "GetOnBytesR_arrayBHandler")]
		public virtual unsafe void OnBytesR (byte[] p0)
		{
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("ᐨ.([B)V", this, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached callback for OnBytesS.
		/// </summary>
		static Delegate? cb_OnBytesS_arrayB;
#pragma warning disable 0169
		static Delegate GetOnBytesS_arrayBHandler ()
		{
			if (cb_OnBytesS_arrayB == null)
				cb_OnBytesS_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnBytesS_arrayB);
			return cb_OnBytesS_arrayB;
		}

		/// <summary>
		/// Callback from Java method ι into OnBytesS. It copies the array in, calls the override,
		/// and writes any changes back for Java.
		/// </summary>
		static void n_OnBytesS_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Util.Bindings2.ByteChannel2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnBytesS (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Bound to Java method ι, ([B)V. It sends a Java copy of p0 and copies Java's changes back
		/// into p0 in the finally block.
		/// </summary>
		[Register ("ι", "([B)V", "GetOnBytesS_arrayBHandler")]
		public virtual unsafe void OnBytesS (byte[] p0)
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

	}
}
