/*
 * Binds seven Java classes to managed wrapper classes so C# code can create their instances and
 * call the one Java method each exposes. Each class has a static JniPeerMembers tied to its Java
 * class name, shared by all its instances, and every call looks up its method by a
 * "name.signature" key. The six non-sealed classes also register a static marshaler: when a
 * managed subclass overrides the virtual method, Java calls come in through the n_ method, which
 * wraps the raw handles and dispatches to the override. RequestHandler is sealed and registers no
 * marshaler, so it only calls from C# into Java. A Java instance must exist (through either
 * constructor) before any method is called.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Util.Interop.Payments {
	/// <summary>
	/// DoNotGenerateAcw=true tells the Android build not to emit a Java wrapper class, so
	/// "util/h/xy/ay/d" must already exist in the app's Java code; this JNI name is what every
	/// lookup below resolves against.
	/// </summary>
	[global::Android.Runtime.Register ("util/h/xy/ay/d", DoNotGenerateAcw=true)]
	public class PaymentTypeMapper : global::Java.Lang.Object {

		/// <summary>
		/// Shared by every instance; it caches the class and method IDs by key, so the
		/// "name.signature" strings passed to InstanceMethods must match the Register signatures
		/// exactly or the lookup fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("util/h/xy/ay/d", typeof (PaymentTypeMapper));

		/// <summary>
		/// Built on first request and then reused; keeping it in a static field holds the delegate
		/// alive for as long as Java may call the native entry point.
		/// </summary>
		static Delegate? cb_MapPaymentType_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_;

		/// <summary>
		/// Raw JNI class handle owned by _members; callers may use it but must not delete it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the Java.Lang.Object base reach this class's cached class and method lookups.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// With ThresholdType, marks the Java class this binding stands for; for a managed subclass
		/// the call goes non-virtually to this Java class, so an override that calls base does not
		/// loop back into itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether the
		/// wrapper takes over the passed reference or leaves it to the caller.
		/// </summary>
		protected PaymentTypeMapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PaymentTypeMapper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java side already created the object and the runtime is
			// activating this managed peer for it, so no second Java instance is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing the runtime type lets a managed subclass create an instance of its own
			// registered Java class rather than "util/h/xy/ay/d".
			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// The handle is set before FinishCreateInstance runs the Java constructor, so an
			// override called back from that constructor already finds this peer; TransferLocalRef
			// makes the wrapper own the new reference.
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Named by the third Register argument on MapPaymentType; the runtime finds it by that
		/// name when it registers natives for a subclass, so renaming either side breaks
		/// overriding.
		/// </summary>
		static Delegate Getˏ_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_Handler ()
		{
			if (cb_MapPaymentType_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_ == null)
				cb_MapPaymentType_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_MapPaymentType_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_);
			return cb_MapPaymentType_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_;
		}

		/// <summary>
		/// Java's entry point for an overridden "ˏ": it turns the raw this and argument handles
		/// into managed wrappers, then calls the virtual method, so the subclass override runs.
		/// </summary>
		static IntPtr n_MapPaymentType_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer because both references belong to the Java caller's frame; the ! only
			// quiets the compiler, and a null native_p0 still arrives as a null p0.
			global::Util.Interop.Payments.PaymentTypeMapper __this = global::Java.Lang.Object.GetObject<global::Util.Interop.Payments.PaymentTypeMapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType p0 = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Returns a fresh local reference for Java to own; a null result becomes a zero
			// handle, which Java sees as null.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.MapPaymentType (p0));
			return __ret;
		}

		/// <summary>
		/// Calls Java method "ˏ" with the signature shown; the result is typed only as Object, so
		/// callers must cast or convert it themselves.
		/// </summary>
		[global::Android.Runtime.Register ("ˏ", "(Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;)Ljava/lang/Object;", "Getˏ_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_Handler")]
		public virtual unsafe global::Java.Lang.Object? MapPaymentType (global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType p0)
		{
			try {
				// One stack slot, matching the single parameter in the JNI signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null p0 goes to Java as null instead of throwing, even though the parameter is
				// not declared nullable.
				__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("ˏ.(Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;)Ljava/lang/Object;", this, __args);
				// TransferLocalRef gives the returned local reference to the wrapper, which
				// releases it; a zero handle gives null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0's wrapper reachable until the JNI call returns, so a collection cannot
				// release its Java reference while Java is still using it.
				GC.KeepAlive (p0);
			}
		}

	}

	/// <summary>
	/// Same pattern as PaymentTypeMapper, for "util/h/xy/ay/e", whose single method takes and
	/// returns a plain Java Object.
	/// </summary>
	[global::Android.Runtime.Register ("util/h/xy/ay/e", DoNotGenerateAcw=true)]
	public class ObjectProcessor : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("util/h/xy/ay/e", typeof (ObjectProcessor));

		/// <summary>
		/// Holds the marshaler for overrides of Process; ObjectTransformer2 has a field of the same
		/// shape, but each class registers its own natives.
		/// </summary>
		static Delegate? cb_Process_Ljava_lang_Object_;

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected ObjectProcessor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ObjectProcessor () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same check as in PaymentTypeMapper: a Java-created instance already has its handle
			// and is only being wrapped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Referenced by name from Process's Register attribute; the two must stay in step.
		/// </summary>
		static Delegate Getᐝ_Ljava_lang_Object_Handler ()
		{
			if (cb_Process_Ljava_lang_Object_ == null)
				cb_Process_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Process_Ljava_lang_Object_);
			return cb_Process_Ljava_lang_Object_;
		}

		static IntPtr n_Process_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Util.Interop.Payments.ObjectProcessor __this = global::Java.Lang.Object.GetObject<global::Util.Interop.Payments.ObjectProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The override's return value is passed back as a new local reference; null stays
			// null.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Process (p0));
			return __ret;
		}

		[global::Android.Runtime.Register ("ᐝ", "(Ljava/lang/Object;)Ljava/lang/Object;", "Getᐝ_Ljava_lang_Object_Handler")]
		public virtual unsafe global::Java.Lang.Object? Process (global::Java.Lang.Object? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("ᐝ.(Ljava/lang/Object;)Ljava/lang/Object;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Holds the argument wrapper alive across the JNI call, as in MapPaymentType.
				GC.KeepAlive (p0);
			}
		}

	}

	/// <summary>
	/// Binds "util/h/xy/ay/ma", whose method returns a boxed java.lang.Boolean rather than a
	/// primitive boolean.
	/// </summary>
	[global::Android.Runtime.Register ("util/h/xy/ay/ma", DoNotGenerateAcw=true)]
	public class PaymentTypeChecker : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("util/h/xy/ay/ma", typeof (PaymentTypeChecker));

		/// <summary>
		/// Marshaler for CheckPaymentType overrides, built once by the handler below.
		/// </summary>
		static Delegate? cb_CheckPaymentType_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_;

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected PaymentTypeChecker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PaymentTypeChecker () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate Getˊ_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_Handler ()
		{
			if (cb_CheckPaymentType_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_ == null)
				cb_CheckPaymentType_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CheckPaymentType_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_);
			return cb_CheckPaymentType_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_;
		}

		/// <summary>
		/// Wraps the PaymentType argument without taking ownership, then returns the override's
		/// Boolean as a new local reference.
		/// </summary>
		static IntPtr n_CheckPaymentType_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Util.Interop.Payments.PaymentTypeChecker __this = global::Java.Lang.Object.GetObject<global::Util.Interop.Payments.PaymentTypeChecker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType p0 = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CheckPaymentType (p0));
			return __ret;
		}

		/// <summary>
		/// The result has three states, true, false or null, so callers must check for null before
		/// reading BooleanValue().
		/// </summary>
		[global::Android.Runtime.Register ("ˊ", "(Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;)Ljava/lang/Boolean;", "Getˊ_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_Handler")]
		public virtual unsafe global::Java.Lang.Boolean? CheckPaymentType (global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("ˊ.(Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;)Ljava/lang/Boolean;", this, __args);
				// The returned reference is wrapped as Java.Lang.Boolean and its local reference
				// is released by the wrapper.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

	}

	/// <summary>
	/// Binds "util/h/xy/ay/mb", whose method returns a java.util.List shown here as an IList of
	/// Java.Lang.Byte.
	/// </summary>
	[global::Android.Runtime.Register ("util/h/xy/ay/mb", DoNotGenerateAcw=true)]
	public class ObjectListConverter : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("util/h/xy/ay/mb", typeof (ObjectListConverter));

		/// <summary>
		/// Marshaler for ToList overrides; unlike the others its return value needs list
		/// conversion.
		/// </summary>
		static Delegate? cb_ToList_Ljava_lang_Object_;

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected ObjectListConverter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ObjectListConverter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate Getˎ_Ljava_lang_Object_Handler ()
		{
			if (cb_ToList_Ljava_lang_Object_ == null)
				cb_ToList_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ToList_Ljava_lang_Object_);
			return cb_ToList_Ljava_lang_Object_;
		}

		static IntPtr n_ToList_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Util.Interop.Payments.ObjectListConverter __this = global::Java.Lang.Object.GetObject<global::Util.Interop.Payments.ObjectListConverter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Unlike the other marshalers, the override returns a managed IList, so JavaList turns
			// it into a java.util.List local reference for the Java caller.
			IntPtr __ret = JavaList<global::Java.Lang.Byte>.ToLocalJniHandle (__this.ToList (p0));
			return __ret;
		}

		/// <summary>
		/// Elements are boxed Java.Lang.Byte objects, not a byte[]; the Byte element type is set by
		/// this binding, since the JNI signature only says List.
		/// </summary>
		[global::Android.Runtime.Register ("ˎ", "(Ljava/lang/Object;)Ljava/util/List;", "Getˎ_Ljava_lang_Object_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Java.Lang.Byte>? ToList (global::Java.Lang.Object? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("ˎ.(Ljava/lang/Object;)Ljava/util/List;", this, __args);
				// FromJniHandle wraps the returned Java list and takes over its local reference;
				// list operations go through JNI to the Java list, and a zero handle gives null.
				return JavaList<global::Java.Lang.Byte>.FromJniHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

	}

	/// <summary>
	/// Binds "util/h/xy/ay/mc": one Boolean in and one Boolean out, both nullable.
	/// </summary>
	[global::Android.Runtime.Register ("util/h/xy/ay/mc", DoNotGenerateAcw=true)]
	public class BooleanFilter : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("util/h/xy/ay/mc", typeof (BooleanFilter));

		/// <summary>
		/// Marshaler for FilterBoolean overrides, built on first request.
		/// </summary>
		static Delegate? cb_FilterBoolean_Ljava_lang_Boolean_;

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected BooleanFilter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BooleanFilter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Java method "ˏ" also appears on PaymentTypeMapper; lookups stay apart because each
		/// _members belongs to one Java class and the key carries the signature.
		/// </summary>
		static Delegate Getˏ_Ljava_lang_Boolean_Handler ()
		{
			if (cb_FilterBoolean_Ljava_lang_Boolean_ == null)
				cb_FilterBoolean_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_FilterBoolean_Ljava_lang_Boolean_);
			return cb_FilterBoolean_Ljava_lang_Boolean_;
		}

		static IntPtr n_FilterBoolean_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Util.Interop.Payments.BooleanFilter __this = global::Java.Lang.Object.GetObject<global::Util.Interop.Payments.BooleanFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null native_p0 gives a null Boolean, which the override receives unchanged.
			global::Java.Lang.Boolean p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.FilterBoolean (p0));
			return __ret;
		}

		/// <summary>
		/// Calls Java method "ˏ" with a Boolean argument; both the argument and the result may be
		/// null, so there are three possible values each way.
		/// </summary>
		[global::Android.Runtime.Register ("ˏ", "(Ljava/lang/Boolean;)Ljava/lang/Boolean;", "Getˏ_Ljava_lang_Boolean_Handler")]
		public virtual unsafe global::Java.Lang.Boolean? FilterBoolean (global::Java.Lang.Boolean? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("ˏ.(Ljava/lang/Boolean;)Ljava/lang/Boolean;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

	}

	/// <summary>
	/// Binds "util/h/xy/ay/md"; the Java method name and signature match ObjectProcessor's, but it
	/// is a separate Java class with its own method IDs, so the two types are not interchangeable.
	/// </summary>
	[global::Android.Runtime.Register ("util/h/xy/ay/md", DoNotGenerateAcw=true)]
	public class ObjectTransformer2 : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("util/h/xy/ay/md", typeof (ObjectTransformer2));

		/// <summary>
		/// Marshaler for Transform overrides, kept per class like the others.
		/// </summary>
		static Delegate? cb_Transform_Ljava_lang_Object_;

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected ObjectTransformer2 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ObjectTransformer2 () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate Getᐝ_Ljava_lang_Object_Handler ()
		{
			if (cb_Transform_Ljava_lang_Object_ == null)
				cb_Transform_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Transform_Ljava_lang_Object_);
			return cb_Transform_Ljava_lang_Object_;
		}

		/// <summary>
		/// Wraps this and the argument without owning them and returns the override's result as a
		/// new local reference.
		/// </summary>
		static IntPtr n_Transform_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Util.Interop.Payments.ObjectTransformer2 __this = global::Java.Lang.Object.GetObject<global::Util.Interop.Payments.ObjectTransformer2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Transform (p0));
			return __ret;
		}

		/// <summary>
		/// Forwards an untyped Object to Java method "ᐝ" on this class and returns its untyped
		/// result.
		/// </summary>
		[global::Android.Runtime.Register ("ᐝ", "(Ljava/lang/Object;)Ljava/lang/Object;", "Getᐝ_Ljava_lang_Object_Handler")]
		public virtual unsafe global::Java.Lang.Object? Transform (global::Java.Lang.Object? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("ᐝ.(Ljava/lang/Object;)Ljava/lang/Object;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0's wrapper alive until the JNI call has returned.
				GC.KeepAlive (p0);
			}
		}

	}

	/// <summary>
	/// Unlike the six classes above, this one is sealed and has no marshaler field, so calls only
	/// go from C# into Java.
	/// </summary>
	[global::Android.Runtime.Register ("util/h/xy/ay/me", DoNotGenerateAcw=true)]
	public sealed class RequestHandler : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("util/h/xy/ay/me", typeof (RequestHandler));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal rather than protected, so only this assembly and the runtime can wrap an
		/// existing Java instance.
		/// </summary>
		internal RequestHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe RequestHandler () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// As in the other constructors, a nonzero handle means an existing Java object is
			// being wrapped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// The empty connector registers no handler, so Java calls to "ˋ" never reach managed code;
		/// this fits because the class is sealed and HandleRequest is not virtual.
		/// </summary>
		[global::Android.Runtime.Register ("ˋ", "(Lutil/h/xy/ay/rd;)Ljava/lang/Object;", "")]
		public unsafe global::Java.Lang.Object? HandleRequest (global::Util.Interop.Payments.Request p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// InvokeAbstractObjectMethod always dispatches virtually through JNI with no
				// non-virtual path, which is enough because no managed subclass can exist.
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod ("ˋ.(Lutil/h/xy/ay/rd;)Ljava/lang/Object;", this, __args);
				// Takes over the returned local reference; a zero handle gives null, and any other
				// result is typed only as Object.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the Request wrapper and its Java reference alive until Java returns.
				GC.KeepAlive (p0);
			}
		}

	}
}
