/*
 * Wraps the Java class util/h/xy/bj/a as an open managed class: it can be built from a Context, a
 * string and a ByteBlob, exposes two static fields, and has three virtual methods that work on
 * byte arrays. Each virtual method is paired with a static n_ callback and a cached delegate
 * getter named in its Register attribute. When a managed subclass overrides one, Java calls arrive
 * through that callback, which converts the JNI arguments, calls the override and copies arrays
 * back. Calls from managed code go the other way: they marshal arrays into Java and invoke the
 * Java method through the shared _members table.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Util.Payment.Bridge2
{

	// Metadata.xml XPath class reference: path="/api/package[@name='util.h.xy.bj']/class[@name='a']"
	[global::Android.Runtime.RegisterAttribute ("util/h/xy/bj/a", DoNotGenerateAcw=true)]
	public class PaymentSession : global::Java.Lang.Object {

		/// <summary>
		/// Read-only view of the Java static byte[] field ʽ, wrapped as a JavaArray&lt;byte&gt;
		/// list rather than copied into a managed byte[], with a new wrapper made on each get.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("ʽ")]
		public static global::System.Collections.Generic.IList<byte> CertificateData {
			get {
				global::Java.Interop.JniObjectReference __ret = _members.StaticFields.GetObjectValue ("ʽ.[B");
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_Merge_arrayBarrayB;
		/// <summary>
		/// Creates the delegate on the first request and reuses it; the runtime asks for it by the
		/// name GetMergeHandler, given in Merge's Register attribute, when it binds Java's ˎ to
		/// n_Merge_arrayBarrayB for a managed subclass.
		/// </summary>
		static Delegate GetMergeHandler ()
		{
			if (cb_Merge_arrayBarrayB is null)
				cb_Merge_arrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Merge_arrayBarrayB);
			return cb_Merge_arrayBarrayB;
		}

		/// <summary>
		/// Entry point for Java calls to ˎ on a managed subclass; DoNotTransfer is used throughout
		/// because the references belong to the calling Java frame.
		/// </summary>
		static void n_Merge_arrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Util.Payment.Bridge2.PaymentSession __this = global::Java.Lang.Object.GetObject<global::Util.Payment.Bridge2.PaymentSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Both Java arrays are copied into fresh managed arrays, so the override works on
			// copies and not on the Java arrays themselves.
			byte[]? p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? p1 = (byte[]?) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Virtual call, so it reaches the subclass's override.
			__this.Merge (p0, p1);
			// Writing the managed copies back lets the Java caller see in-place changes the
			// override made; null arrays are skipped because nothing was copied.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}

		[global::Android.Runtime.Register ("ˎ", "([B[B)V", "GetMergeHandler")]
		public virtual unsafe void Merge (byte[]? p0, byte[]? p1)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				// Dispatches through Java for the bound type; when reached as base.Merge from a
				// managed override, it calls the Java implementation non-virtually, which stops
				// the call from looping back into n_Merge_arrayBarrayB.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("ˎ.([B[B)V", this, __args);
			} finally {
				// Copies each Java array back into its managed argument so the caller sees
				// in-place changes, then frees the local reference; p0 and p1 are handled
				// separately, so either may be null.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		static Delegate cb_Transform;
		static Delegate GetTransformHandler ()
		{
			if (cb_Transform is null)
				cb_Transform = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Transform);
			return cb_Transform;
		}

		static void n_Transform (IntPtr jnienv, IntPtr native__this)
		{
			// Java-side entry for the no-argument ˏ; it only looks up the managed peer and calls
			// the virtual Transform().
			global::Util.Payment.Bridge2.PaymentSession __this = global::Java.Lang.Object.GetObject<global::Util.Payment.Bridge2.PaymentSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Transform ();
		}

		[global::Android.Runtime.Register ("ˏ", "()V", "GetTransformHandler")]
		public virtual unsafe void Transform ()
		{
			// Two Java methods share the name ˏ, and only the signature strings ()V and ([B)[B
			// tell the two Transform overloads apart.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("ˏ.()V", this, null);
		}

		static Delegate cb_Transform_arrayB;
		static Delegate GetTransform_arrayBHandler ()
		{
			if (cb_Transform_arrayB is null)
				cb_Transform_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Transform_arrayB);
			return cb_Transform_arrayB;
		}

		/// <summary>
		/// Entry for Java calls to ˏ([B)[B on a managed subclass: the override's result is copied
		/// into a new Java array, which is returned to the caller as a local reference, and a null
		/// result becomes a null Java reference.
		/// </summary>
		static IntPtr n_Transform_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Util.Payment.Bridge2.PaymentSession __this = global::Java.Lang.Object.GetObject<global::Util.Payment.Bridge2.PaymentSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = __this.Transform (p0);
			var native___ret = JNIEnv.NewArray (__ret);
			// Copies the managed p0 back afterwards so the Java caller sees changes the override
			// made to its input.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return native___ret;
		}

		[global::Android.Runtime.Register ("ˏ", "([B)[B", "GetTransform_arrayBHandler")]
		public virtual unsafe byte[]? Transform (byte[]? p0)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("ˏ.([B)[B", this, __args);
				// The returned Java array is copied into a new managed byte[] and its local
				// reference released; a null Java result gives null.
				return (byte[]?) JNIEnv.GetArray (__result.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Binds util/h/xy/bj/a; JniPeerMembers also returns this table, so the virtual invocations
		/// above dispatch against this class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("util/h/xy/bj/a", typeof (PaymentSession));

		[global::Android.Runtime.RegisterAttribute ("ˈ")]
		public static int VersionCode {
			get {
				// Reads the Java static int field ˈ on every get, and no setter is bound.
				int __ret = _members.StaticFields.GetInt32Value ("ˈ.I");
				return __ret;
			}
		}
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Runtime-only wrapper constructor for an existing Java instance.
		/// </summary>
		protected PaymentSession (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='util.h.xy.bj']/class[@name='a']/constructor[@name='a' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='util.h.xy.x.rb']]"
		[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;Lutil/h/xy/x/rb;)V", "")]
		public unsafe PaymentSession (global::Android.Content.Context? p0, string? p1, global::Util.Binding.Core.ByteBlob p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the runtime has already attached a Java object to this peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The string becomes a Java local reference before the try so the finally deletes it
			// in every case; Context and ByteBlob go by their existing handles, with null sent as
			// IntPtr.Zero.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue ((p2 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// Both creation steps receive the same signature and argument array, and SetHandle
				// between them binds the new Java object to this peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Ljava/lang/String;Lutil/h/xy/x/rb;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Ljava/lang/String;Lutil/h/xy/x/rb;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				// Keeps the Context and ByteBlob peers alive until the Java constructor returns,
				// since only their raw handles were passed.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p2);
			}
		}

	}
}
