/*
 * Connects managed code to the Java class registered as util/h/xy/bj/mc, in both directions.
 * Managed calls go through the shared _members lookup cache into Java. When a Java subclass
 * dispatches back into a managed override, the call enters through one of the n_ callbacks, whose
 * handler getter is named in the matching Register attribute. Two static methods return strings,
 * three instance methods take an Android Context (one also takes two ints) and return an object or
 * a PaymentExperience, and Present takes a Context plus a PaymentExperience. A managed instance
 * needs a Java counterpart, made by the default constructor or supplied through the handle
 * constructor, before any instance method can run.
 */
using System;
using System.Text;
using Android.Runtime;
using Android.OS;
using Android.Content;
using Java.Interop;
using Com.Dalmevik.Mfs.Mwsdk.Payment.Experience;

namespace Util.Payment.Bridge2
{
	[global::Android.Runtime.Register ("util/h/xy/bj/mc", DoNotGenerateAcw=true)]
	public partial class ExperienceManager2 : global::Java.Lang.Object {
		/// <summary>
		/// Caches the JNI class and the method lookups for the Java type named in the Register
		/// attribute, and every member below resolves through it. The string here must match the
		/// Register name, or the class lookup targets a different type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("util/h/xy/bj/mc", typeof (ExperienceManager2));

		/// <summary>
		/// Raw jclass handle of the bound Java type, read from the shared _members cache. 'new'
		/// hides the base class member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members.JniPeerType is unconditionally preserved.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base Java.Lang.Object the member cache, which it uses to build and invoke
			// this type's Java members.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members.JniPeerType is unconditionally preserved.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, tells the base class which Java class and managed type
			// this binding declares, so it can tell when the runtime object is a managed subclass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members.JniPeerType is unconditionally preserved.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Managed counterpart of ThresholdClass, which is the type the cache was created with.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. transfer decides whether
		/// this wrapper takes over the incoming reference or leaves it to the caller.
		/// </summary>
		protected ExperienceManager2 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ExperienceManager2 () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When Java instantiates a managed subclass, the handle is already set by the time
			// this body runs. Returning here avoids creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance allocates the Java object for GetType(), so a managed
				// subclass gets its own Java type rather than the base class. The handle is then
				// set before FinishCreateInstance runs the "()V" constructor, so any callback
				// fired during construction can find this peer.
				var __rm = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("ˊ", "()Ljava/lang/String;", "")]
		public static unsafe string GetName ()
		{
			try {
				// Static call looked up by the "name.signature" key. The Java String result is
				// converted to a managed string, and its local reference is released.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("ˊ.()Ljava/lang/String;", null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <summary>
		/// Delegate handed to Java when the native methods of a subclass are registered. It is
		/// created on first request and reused for every later registration.
		/// </summary>
		static Delegate? cb_ˊ_Landroid_content_Context_;
		#pragma warning disable 0169
		static Delegate Getˊ_Landroid_content_Context_Handler ()
		{
			if (cb_ˊ_Landroid_content_Context_ == null)
				cb_ˊ_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ˊ_Landroid_content_Context_);
			return cb_ˊ_Landroid_content_Context_;
		}
		#pragma warning restore 0169

		#pragma warning disable 0169
		/// <summary>
		/// Entry point when Java code calls this method on an object backed by a managed subclass.
		/// Both arguments are wrapped with DoNotTransfer because JNI still owns the local
		/// references of the call. The virtual Resolve then runs, and its result goes back as a
		/// fresh local reference for Java to own.
		/// </summary>
		static IntPtr n_ˊ_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ExperienceManager2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Resolve (p0));
			return __ret;
		}
		#pragma warning restore 0169

		[global::Android.Runtime.Register ("ˊ", "(Landroid/content/Context;)Ljava/lang/Object;", "Getˊ_Landroid_content_Context_Handler")]
		public virtual unsafe global::Java.Lang.Object? Resolve (global::Android.Content.Context? p0)
		{
			try {
				// Builds a one-slot argument buffer on the stack. A null Context is passed as a
				// null jobject.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// InvokeVirtualObjectMethod makes a normal virtual call when the object is exactly
				// this type. For a managed subclass it makes a non-virtual call, so a subclass
				// override calling base reaches the Java code instead of looping back through n_
				// into itself.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("ˊ.(Landroid/content/Context;)Ljava/lang/Object;", this, __args);
				// The wrapper takes ownership of the returned local reference. A null result from
				// Java becomes null here.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the Context wrapper reachable until the JNI call has finished, so its Java
				// handle cannot be released mid-call.
				GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.Register ("ˎ", "()Ljava/lang/String;", "")]
		public static unsafe string GetLabel ()
		{
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod ("ˎ.()Ljava/lang/String;", null);
				// Same pattern as GetName, with a different Java method name and key.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <summary>
		/// Lazily created, cached delegate for the Java-to-managed path of CreateExperience.
		/// </summary>
		static Delegate? cb_ˎ_Landroid_content_Context_;
		#pragma warning disable 0169
		static Delegate Getˎ_Landroid_content_Context_Handler ()
		{
			if (cb_ˎ_Landroid_content_Context_ == null)
				cb_ˎ_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ˎ_Landroid_content_Context_);
			return cb_ˎ_Landroid_content_Context_;
		}
		#pragma warning restore 0169

		#pragma warning disable 0169
		/// <summary>
		/// Java-to-managed entry for CreateExperience. The PaymentExperience result is returned to
		/// Java as a new local reference.
		/// </summary>
		static IntPtr n_ˎ_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ExperienceManager2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateExperience (p0));
			return __ret;
		}
		#pragma warning restore 0169

		[global::Android.Runtime.Register ("ˎ", "(Landroid/content/Context;)Lcom/dalmevik/mfs/mwsdk/payment/experience/PaymentExperience;", "Getˎ_Landroid_content_Context_Handler")]
		public virtual unsafe global::Com.Dalmevik.Mfs.Mwsdk.Payment.Experience.PaymentExperience? CreateExperience (global::Android.Content.Context? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("ˎ.(Landroid/content/Context;)Lcom/dalmevik/mfs/mwsdk/payment/experience/PaymentExperience;", this, __args);
				// The returned PaymentExperience takes over the local reference, or is null when
				// Java returned null.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Experience.PaymentExperience> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate whose Func shape adds two int parameters for the two Java int arguments.
		/// </summary>
		static Delegate? cb_ˏ_Landroid_content_Context_II;
		#pragma warning disable 0169
		static Delegate Getˏ_Landroid_content_Context_IIHandler ()
		{
			if (cb_ˏ_Landroid_content_Context_II == null)
				cb_ˏ_Landroid_content_Context_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_ˏ_Landroid_content_Context_II);
			return cb_ˏ_Landroid_content_Context_II;
		}
		#pragma warning restore 0169

		#pragma warning disable 0169
		/// <summary>
		/// The ints arrive as plain values and are passed on unchanged to the managed override.
		/// </summary>
		static IntPtr n_ˏ_Landroid_content_Context_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			var __this = global::Java.Lang.Object.GetObject<ExperienceManager2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateExperienceWithOptions (p0, p1, p2));
			return __ret;
		}
		#pragma warning restore 0169

		[global::Android.Runtime.Register ("ˏ", "(Landroid/content/Context;II)Lcom/dalmevik/mfs/mwsdk/payment/experience/PaymentExperience;", "Getˏ_Landroid_content_Context_IIHandler")]
		public virtual unsafe global::Com.Dalmevik.Mfs.Mwsdk.Payment.Experience.PaymentExperience? CreateExperienceWithOptions (global::Android.Content.Context? p0, int p1, int p2)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Three slots: the Context handle, then p1 and p2 as Java ints in declaration
				// order. Changing the order would break the "(Landroid/content/Context;II)"
				// signature match.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("ˏ.(Landroid/content/Context;II)Lcom/dalmevik/mfs/mwsdk/payment/experience/PaymentExperience;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Experience.PaymentExperience> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for Present. It is an Action rather than a Func because the Java method
		/// returns void.
		/// </summary>
		static Delegate? cb_ᐝ_Landroid_content_Context_Lcom_dalmevik_mfs_mwsdk_payment_experience_PaymentExperience_;
		#pragma warning disable 0169
		static Delegate Getᐝ_Landroid_content_Context_Lcom_dalmevik_mfs_mwsdk_payment_experience_PaymentExperience_Handler ()
		{
			if (cb_ᐝ_Landroid_content_Context_Lcom_dalmevik_mfs_mwsdk_payment_experience_PaymentExperience_ == null)
				cb_ᐝ_Landroid_content_Context_Lcom_dalmevik_mfs_mwsdk_payment_experience_PaymentExperience_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ᐝ_Landroid_content_Context_Lcom_dalmevik_mfs_mwsdk_payment_experience_PaymentExperience_);
			return cb_ᐝ_Landroid_content_Context_Lcom_dalmevik_mfs_mwsdk_payment_experience_PaymentExperience_;
		}
		#pragma warning restore 0169

		#pragma warning disable 0169
		/// <summary>
		/// Java-to-managed entry for Present. Both object arguments are borrowed, not owned, and
		/// nothing is returned to Java.
		/// </summary>
		static void n_ᐝ_Landroid_content_Context_Lcom_dalmevik_mfs_mwsdk_payment_experience_PaymentExperience_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<ExperienceManager2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Experience.PaymentExperience> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.Present (p0, p1);
		}
		#pragma warning restore 0169

		[global::Android.Runtime.Register ("ᐝ", "(Landroid/content/Context;Lcom/dalmevik/mfs/mwsdk/payment/experience/PaymentExperience;)V", "Getᐝ_Landroid_content_Context_Lcom_dalmevik_mfs_mwsdk_payment_experience_PaymentExperience_Handler")]
		public virtual unsafe void Present (global::Android.Content.Context? p0, global::Com.Dalmevik.Mfs.Mwsdk.Payment.Experience.PaymentExperience? p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Either argument may be null and is then sent as a null jobject.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("ᐝ.(Landroid/content/Context;Lcom/dalmevik/mfs/mwsdk/payment/experience/PaymentExperience;)V", this, __args);
			} finally {
				// Both wrappers stay reachable until the void call returns.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

	}
}
