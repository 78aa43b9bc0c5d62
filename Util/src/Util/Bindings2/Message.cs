/*
 * Exposes a Java class to managed code through JNI, and lets Java call back into managed
 * subclasses that override its methods. Each Java method has a public virtual wrapper that looks
 * up the method by a "name.signature" id through the shared `_members` table and converts
 * arguments and results across the boundary. Each wrapper is paired with a static `n_` callback
 * and a lazily built delegate, which the runtime binds when a managed subclass overrides that
 * wrapper. Getters take ownership of the returned local reference while wrapping it. Setters pass
 * raw handles and keep the managed argument reachable until the Java call returns.
 */
using System;
using Android.Runtime;
using Com.Dalmevik.Mfs.Mwsdk.Dcm.Sdkconfig;
using Java.Interop;

namespace Util.Bindings2{
	/// <summary>
	/// `DoNotGenerateAcw=true` means no Java callable wrapper is produced for this type, so the
	/// named Java class must already exist at run time.
	/// </summary>
	[Register ("util/h/xy/l/me", DoNotGenerateAcw=true)]
	public class Message : Java.Lang.Object {

		/// <summary>
		/// Cache of callback delegates, one per overridable method; each stays null until its
		/// matching Get...Handler method first runs, then is reused for every later registration.
		/// </summary>
		static Delegate cb_GetChannel;
		static Delegate cb_GetProfileChannel;
		static Delegate cb_GetBridge;
		static Delegate cb_GetData;
		static Delegate cb_GetCode;
		static Delegate cb_SetCode_I;
		static Delegate cb_SetText_Ljava_lang_String_;
		static Delegate cb_SetDetails_Lutil_h_xy_l_c_;
		static Delegate cb_GetBatch;
		static Delegate cb_SetProfileChannel_Lcom_dalmevik_mfs_mwsdk_dcm_sdkconfig_ProfileChannel_;
		static Delegate cb_SetExchange_Lutil_h_xy_l_e_;
		static Delegate cb_SetChannel_Lutil_h_xy_l_rd_;
		static Delegate cb_IsFlagSet;
		static Delegate cb_GetText;
		static Delegate cb_GetDetails;
		static Delegate cb_SetBatch_Lutil_h_xy_l_b_;
		static Delegate cb_SetBridge_Lutil_h_xy_l_d_;
		static Delegate cb_GetExchange;

		/// <summary>
		/// Returns the JNI class handle resolved by `_members`; `new` hides the base class's own
		/// `class_ref` so code in this type uses this class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the runtime this type's member table, so invocations resolve against this Java
			// class rather than the base `Java.Lang.Object`.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Marks this Java class as the binding boundary. When the instance is a managed
			// subclass, calls are dispatched non-virtually to this class, so a subclass calling
			// base reaches the Java code instead of looping back into its own override.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Managed counterpart of `ThresholdClass`, compared against the runtime type of `this`
			// to choose virtual or non-virtual dispatch.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. `transfer` says whether
		/// this wrapper takes over the reference or leaves it with the caller.
		/// </summary>
		protected Message (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared JNI member table for every wrapper in this class. Method ids are resolved through
		/// it by their "name.signature" string and cached there, so each lookup costs JNI work only
		/// on first use.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("util/h/xy/l/me", typeof (Message));

		[Register (".ctor", "(Z)V", "")]
		public unsafe Message (bool p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists, for example when Java
			// constructed a managed subclass and the runtime is attaching it. Creating a second
			// Java instance would orphan that one, so the constructor returns.
			if (Handle != IntPtr.Zero)
				return;

			// Allocates one argument slot on the stack; the bool is marshalled as a JNI boolean
			// for the `(Z)V` constructor signature.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Creation is split in two. This step builds the Java object and returns a local
			// reference.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Z)V", GetType (), __args);
			// Takes ownership of the local reference before `FinishCreateInstance` runs, so the
			// constructor call has a valid `this` handle to work with.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object that now carries the handle; calling it
			// before `SetHandle` would leave it with no object to act on.
			_members.InstanceMethods.FinishCreateInstance ("(Z)V", this, __args);
		}

		/// <summary>
		/// Named in the Register attribute on `GetChannel`, so the runtime calls it while
		/// registering a managed override. It wraps `n_GetChannel` once and returns the same
		/// delegate on every later call.
		/// </summary>
		static Delegate GetGetChannelHandler ()
		{
			if (cb_GetChannel == null)
				cb_GetChannel = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetChannel));
			return cb_GetChannel;
		}

		/// <summary>
		/// Entry point when Java calls the overridden method. It finds the managed peer for
		/// `native__this` without taking ownership, because that reference belongs to the JNI call
		/// frame.
		/// </summary>
		static IntPtr n_GetChannel (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a fresh local reference for Java to receive; a null managed result becomes a
			// null Java reference.
			return JNIEnv.ToLocalJniHandle (__this.GetChannel ());
		}

		[Register ("ʻ", "()Lutil/h/xy/l/rd;", "GetGetChannelHandler")]
		public virtual unsafe ByteChannel2 GetChannel ()
		{
			// The id pairs the Java method name with its full JNI signature, and `_members` uses
			// this pair to find and cache the method id.
			const string __id = "ʻ.()Lutil/h/xy/l/rd;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// `TransferLocalRef` makes the wrapper own the returned local reference and release it
			// after wrapping; a zero handle gives null.
			return global::Java.Lang.Object.GetObject<ByteChannel2> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetGetProfileChannelHandler ()
		{
			if (cb_GetProfileChannel == null)
				cb_GetProfileChannel = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetProfileChannel));
			return cb_GetProfileChannel;
		}

		static IntPtr n_GetProfileChannel (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetProfileChannel ());
		}

		/// <summary>
		/// Same getter pattern as `GetChannel`, returning the profile-channel type from the
		/// imported namespace.
		/// </summary>
		[Register ("ʼ", "()Lcom/dalmevik/mfs/mwsdk/dcm/sdkconfig/ProfileChannel;", "GetGetProfileChannelHandler")]
		public virtual unsafe global::Com.Dalmevik.Mfs.Mwsdk.Dcm.Sdkconfig.ProfileChannel GetProfileChannel ()
		{
			const string __id = "ʼ.()Lcom/dalmevik/mfs/mwsdk/dcm/sdkconfig/ProfileChannel;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.Sdkconfig.ProfileChannel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetGetBridgeHandler ()
		{
			if (cb_GetBridge == null)
				cb_GetBridge = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetBridge));
			return cb_GetBridge;
		}

		static IntPtr n_GetBridge (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetBridge ());
		}

		/// <summary>
		/// Same getter pattern, returning a `BinaryChannelBridge` wrapper.
		/// </summary>
		[Register ("ʽ", "()Lutil/h/xy/l/d;", "GetGetBridgeHandler")]
		public virtual unsafe BinaryChannelBridge GetBridge ()
		{
			const string __id = "ʽ.()Lutil/h/xy/l/d;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<BinaryChannelBridge> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetGetDataHandler ()
		{
			if (cb_GetData == null)
				cb_GetData = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetData));
			return cb_GetData;
		}

		static IntPtr n_GetData (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed byte array into a new Java `byte[]` local reference for the
			// Java caller.
			return JNIEnv.NewArray (__this.GetData ());
		}

		[Register ("ˊ", "()[B", "GetGetDataHandler")]
		public virtual unsafe byte[] GetData ()
		{
			const string __id = "ˊ.()[B";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Converts the returned Java `byte[]` into a managed `byte[]` and releases the local
			// reference; a null Java array yields null.
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate GetGetCodeHandler ()
		{
			if (cb_GetCode == null)
				cb_GetCode = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetCode));
			return cb_GetCode;
		}

		/// <summary>
		/// Primitive results cross JNI by value, so no reference handling is needed here or in
		/// `GetCode`.
		/// </summary>
		static int n_GetCode (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetCode ();
		}

		[Register ("ˋ", "()I", "GetGetCodeHandler")]
		public virtual unsafe int GetCode ()
		{
			const string __id = "ˋ.()I";
			// Calls the `()I` overload. `SetCode`, `SetText` and `SetDetails` share the same Java
			// name and differ only by signature, so the full id is what keeps them apart.
			int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		static Delegate GetSetCode_IHandler ()
		{
			if (cb_SetCode_I == null)
				cb_SetCode_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_SetCode_I));
			return cb_SetCode_I;
		}

		/// <summary>
		/// Java's `int` argument arrives as a plain C# `int` and is passed to the managed override
		/// unchanged.
		/// </summary>
		static void n_SetCode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetCode (p0);
		}

		[Register ("ˋ", "(I)V", "GetSetCode_IHandler")]
		public virtual unsafe void SetCode (int p0)
		{
			const string __id = "ˋ.(I)V";
			var __args = stackalloc JniArgumentValue [1];
			// A single by-value slot is enough for the one `int` argument of the `(I)V` overload.
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetSetText_Ljava_lang_String_Handler ()
		{
			if (cb_SetText_Ljava_lang_String_ == null)
				cb_SetText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetText_Ljava_lang_String_));
			return cb_SetText_Ljava_lang_String_;
		}

		static void n_SetText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Builds a managed string from the caller-owned reference without releasing it; Java
			// still owns that reference.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetText (p0);
		}

		[Register ("ˋ", "(Ljava/lang/String;)V", "GetSetText_Ljava_lang_String_Handler")]
		public virtual unsafe void SetText (string p0)
		{
			const string __id = "ˋ.(Ljava/lang/String;)V";
			// Creates a Java string local reference that this method owns and must free.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes the local reference even if the Java call throws, so repeated calls do
				// not fill the thread's local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate GetSetDetails_Lutil_h_xy_l_c_Handler ()
		{
			if (cb_SetDetails_Lutil_h_xy_l_c_ == null)
				cb_SetDetails_Lutil_h_xy_l_c_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetDetails_Lutil_h_xy_l_c_));
			return cb_SetDetails_Lutil_h_xy_l_c_;
		}

		static void n_SetDetails_Lutil_h_xy_l_c_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming argument without taking ownership, since the JNI frame still
			// holds it.
			var p0 = global::Java.Lang.Object.GetObject<C> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetDetails (p0);
		}

		[Register ("ˋ", "(Lutil/h/xy/l/c;)V", "GetSetDetails_Lutil_h_xy_l_c_Handler")]
		public virtual unsafe void SetDetails (C p0)
		{
			const string __id = "ˋ.(Lutil/h/xy/l/c;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null argument is sent as a zero handle, which Java sees as null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps `p0` reachable until the Java call returns, so its handle is not released
				// by garbage collection while Java is still using it.
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate GetGetBatchHandler ()
		{
			if (cb_GetBatch == null)
				cb_GetBatch = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetBatch));
			return cb_GetBatch;
		}

		static IntPtr n_GetBatch (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetBatch ());
		}

		/// <summary>
		/// Same getter pattern, returning a `DataBatch` wrapper.
		/// </summary>
		[Register ("ˎ", "()Lutil/h/xy/l/b;", "GetGetBatchHandler")]
		public virtual unsafe DataBatch GetBatch ()
		{
			const string __id = "ˎ.()Lutil/h/xy/l/b;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<DataBatch> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetSetProfileChannel_Lcom_dalmevik_mfs_mwsdk_dcm_sdkconfig_ProfileChannel_Handler ()
		{
			if (cb_SetProfileChannel_Lcom_dalmevik_mfs_mwsdk_dcm_sdkconfig_ProfileChannel_ == null)
				cb_SetProfileChannel_Lcom_dalmevik_mfs_mwsdk_dcm_sdkconfig_ProfileChannel_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetProfileChannel_Lcom_dalmevik_mfs_mwsdk_dcm_sdkconfig_ProfileChannel_));
			return cb_SetProfileChannel_Lcom_dalmevik_mfs_mwsdk_dcm_sdkconfig_ProfileChannel_;
		}

		/// <summary>
		/// Incoming callback for the profile-channel setter; the argument is wrapped without
		/// ownership, as in the other setter callbacks.
		/// </summary>
		static void n_SetProfileChannel_Lcom_dalmevik_mfs_mwsdk_dcm_sdkconfig_ProfileChannel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.Sdkconfig.ProfileChannel> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetProfileChannel (p0);
		}

		[Register ("ˎ", "(Lcom/dalmevik/mfs/mwsdk/dcm/sdkconfig/ProfileChannel;)V", "GetSetProfileChannel_Lcom_dalmevik_mfs_mwsdk_dcm_sdkconfig_ProfileChannel_Handler")]
		public virtual unsafe void SetProfileChannel (ProfileChannel p0)
		{
			const string __id = "ˎ.(Lcom/dalmevik/mfs/mwsdk/dcm/sdkconfig/ProfileChannel;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Sends a zero handle for null, as the other setters do.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the argument alive until the Java call completes.
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate GetSetExchange_Lutil_h_xy_l_e_Handler ()
		{
			if (cb_SetExchange_Lutil_h_xy_l_e_ == null)
				cb_SetExchange_Lutil_h_xy_l_e_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetExchange_Lutil_h_xy_l_e_));
			return cb_SetExchange_Lutil_h_xy_l_e_;
		}

		static void n_SetExchange_Lutil_h_xy_l_e_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming reference as a `ByteExchange` without taking ownership.
			var p0 = global::Java.Lang.Object.GetObject<ByteExchange> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetExchange (p0);
		}

		[Register ("ˎ", "(Lutil/h/xy/l/e;)V", "GetSetExchange_Lutil_h_xy_l_e_Handler")]
		public virtual unsafe void SetExchange (ByteExchange p0)
		{
			const string __id = "ˎ.(Lutil/h/xy/l/e;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Sends a zero handle for null, as the other setters do.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate GetSetChannel_Lutil_h_xy_l_rd_Handler ()
		{
			if (cb_SetChannel_Lutil_h_xy_l_rd_ == null)
				cb_SetChannel_Lutil_h_xy_l_rd_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetChannel_Lutil_h_xy_l_rd_));
			return cb_SetChannel_Lutil_h_xy_l_rd_;
		}

		static void n_SetChannel_Lutil_h_xy_l_rd_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<ByteChannel2> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Passes the wrapped channel to the managed override; the reference stays with the JNI
			// frame.
			__this.SetChannel (p0);
		}

		[Register ("ˎ", "(Lutil/h/xy/l/rd;)V", "GetSetChannel_Lutil_h_xy_l_rd_Handler")]
		public virtual unsafe void SetChannel (ByteChannel2 p0)
		{
			const string __id = "ˎ.(Lutil/h/xy/l/rd;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Sends a zero handle for null, as the other setters do.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate GetIsFlagSetHandler ()
		{
			if (cb_IsFlagSet == null)
				cb_IsFlagSet = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsFlagSet));
			return cb_IsFlagSet;
		}

		static bool n_IsFlagSet (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed override's bool straight back to Java as a JNI boolean.
			return __this.IsFlagSet ();
		}

		[Register ("ˏ", "()Z", "GetIsFlagSetHandler")]
		public virtual unsafe bool IsFlagSet ()
		{
			const string __id = "ˏ.()Z";
			bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		static Delegate GetGetTextHandler ()
		{
			if (cb_GetText == null)
				cb_GetText = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetText));
			return cb_GetText;
		}

		static IntPtr n_GetText (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed string into a new Java string local reference, which becomes
			// the return value Java receives.
			return JNIEnv.NewString (__this.GetText ());
		}

		[Register ("ͺ", "()Ljava/lang/String;", "GetGetTextHandler")]
		public virtual unsafe string GetText ()
		{
			const string __id = "ͺ.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Converts the returned Java string and releases its local reference; a zero handle
			// yields null.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetGetDetailsHandler ()
		{
			if (cb_GetDetails == null)
				cb_GetDetails = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetDetails));
			return cb_GetDetails;
		}

		static IntPtr n_GetDetails (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetDetails ());
		}

		[Register ("ᐝ", "()Lutil/h/xy/l/c;", "GetGetDetailsHandler")]
		public virtual unsafe C GetDetails ()
		{
			const string __id = "ᐝ.()Lutil/h/xy/l/c;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Wraps the returned reference as a `C` and takes ownership of it.
			return global::Java.Lang.Object.GetObject<C> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetSetBatch_Lutil_h_xy_l_b_Handler ()
		{
			if (cb_SetBatch_Lutil_h_xy_l_b_ == null)
				cb_SetBatch_Lutil_h_xy_l_b_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetBatch_Lutil_h_xy_l_b_));
			return cb_SetBatch_Lutil_h_xy_l_b_;
		}

		static void n_SetBatch_Lutil_h_xy_l_b_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming reference as a `DataBatch` without taking ownership before
			// calling the override.
			var p0 = global::Java.Lang.Object.GetObject<DataBatch> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetBatch (p0);
		}

		[Register ("ᐝ", "(Lutil/h/xy/l/b;)V", "GetSetBatch_Lutil_h_xy_l_b_Handler")]
		public virtual unsafe void SetBatch (DataBatch p0)
		{
			const string __id = "ᐝ.(Lutil/h/xy/l/b;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Sends a zero handle for null, as the other setters do.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate GetSetBridge_Lutil_h_xy_l_d_Handler ()
		{
			if (cb_SetBridge_Lutil_h_xy_l_d_ == null)
				cb_SetBridge_Lutil_h_xy_l_d_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetBridge_Lutil_h_xy_l_d_));
			return cb_SetBridge_Lutil_h_xy_l_d_;
		}

		static void n_SetBridge_Lutil_h_xy_l_d_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming reference as a `BinaryChannelBridge` without taking ownership.
			var p0 = global::Java.Lang.Object.GetObject<BinaryChannelBridge> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetBridge (p0);
		}

		[Register ("ᐝ", "(Lutil/h/xy/l/d;)V", "GetSetBridge_Lutil_h_xy_l_d_Handler")]
		public virtual unsafe void SetBridge (BinaryChannelBridge p0)
		{
			const string __id = "ᐝ.(Lutil/h/xy/l/d;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Sends a zero handle for null, as the other setters do.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the bridge argument reachable for the whole JNI call.
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate GetGetExchangeHandler ()
		{
			if (cb_GetExchange == null)
				cb_GetExchange = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetExchange));
			return cb_GetExchange;
		}

		static IntPtr n_GetExchange (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a fresh local reference for the `ByteExchange` result, or a null reference
			// when the override returns null.
			return JNIEnv.ToLocalJniHandle (__this.GetExchange ());
		}

		[Register ("ι", "()Lutil/h/xy/l/e;", "GetGetExchangeHandler")]
		public virtual unsafe ByteExchange GetExchange ()
		{
			const string __id = "ι.()Lutil/h/xy/l/e;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Takes ownership of the returned local reference while wrapping it as `ByteExchange`.
			return global::Java.Lang.Object.GetObject<ByteExchange> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
