/*
 * Binds Java callback and processor types so calls can run in both directions between Java and
 * managed code. ICardCallbackInvoker wraps a Java object that implements ICardCallback. Its
 * outgoing methods look up method IDs lazily against that object's own class and call through
 * JNIEnv. Its static n_ methods, reached through the Get...Handler delegates, let Java call a
 * managed implementation of the same methods. CardDataProcessor is an abstract base whose
 * subclasses override ProcessData; CardDataProcessorInvoker serves Java instances that have no
 * managed subclass by forwarding ProcessData to Java. CardRequester creates a Java object and
 * looks up an EventRelay by string.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Util.Card.Service {
	/// <summary>
	/// Wraps a Java object known only through the ICardCallback interface and forwards each
	/// interface method to it by raw JNI calls.
	/// </summary>
	[global::Android.Runtime.Register ("util/h/xy/ea/rb", DoNotGenerateAcw=true)]
	internal class ICardCallbackInvoker : global::Java.Lang.Object, ICardCallback {
		
		/// <summary>
		/// Global reference to the runtime class of the wrapped object, not to the interface, so
		/// method IDs come from the class that implements them; Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The declared interface class, used only by Validate to check the handle's type.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static ICardCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICardCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate runs inside the base constructor call, so a wrong type throws
			// InvalidCastException before the wrapper takes over the handle.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'util.h.xy.ea.rb'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after deletion means a second Dispose does not delete the same global
			// reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICardCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference valid only in the current JNI frame;
			// promoting it to a global one lets later calls reuse it, and the local copy is freed
			// at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// The delegate is created on first request and cached, so every registration of this
		/// native method reuses one wrapper.
		/// </summary>
		static Delegate cb_Filter_Ljava_io_OutputStream_;
#pragma warning disable 0169
		static Delegate GetFilterHandler ()
		{
			if (cb_Filter_Ljava_io_OutputStream_ == null)
				cb_Filter_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Filter_Ljava_io_OutputStream_);
			return cb_Filter_Ljava_io_OutputStream_;
		}

		static IntPtr n_Filter_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because the caller on the Java side still owns the this and
			// argument references passed into the callback.
			var __this = global::Java.Lang.Object.GetObject<ICardCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p0 = (global::System.IO.Stream)global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// The returned Stream is converted to a new local Java reference, which becomes the
			// Java method's return value.
			IntPtr __ret = Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (__this.Filter (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_Filter_Ljava_io_OutputStream_;
		public unsafe global::System.IO.Stream Filter (global::System.IO.Stream p0)
		{
			// The method ID is looked up on first use and cached per invoker, because it depends
			// on this instance's class_ref.
			if (id_Filter_Ljava_io_OutputStream_ == IntPtr.Zero)
				id_Filter_Ljava_io_OutputStream_ = JNIEnv.GetMethodID (class_ref, "ˊ", "(Ljava/io/OutputStream;)Ljava/io/OutputStream;");
			// The managed Stream is handed to Java as an OutputStream local reference, freed once
			// the call has returned.
			IntPtr native_p0 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// The Java result is wrapped as a Stream with TransferLocalRef, so the wrapper owns
			// the returned reference.
			global::System.IO.Stream __ret = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_Filter_Ljava_io_OutputStream_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_GetProfile;
#pragma warning disable 0169
		static Delegate GetGetProfileHandler ()
		{
			if (cb_GetProfile == null)
				cb_GetProfile = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetProfile);
			return cb_GetProfile;
		}

		static IntPtr n_GetProfile (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ICardCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a fresh local reference to the returned peer, which Java
			// then owns.
			return JNIEnv.ToLocalJniHandle (__this.GetProfile ());
		}
#pragma warning restore 0169

		IntPtr id_GetProfile;
		public global::Util.Callbacks.EventRelay GetProfile ()
		{
			if (id_GetProfile == IntPtr.Zero)
				id_GetProfile = JNIEnv.GetMethodID (class_ref, "ˎ", "()Lutil/h/xy/dg/b;");
			// With no arguments, CallObjectMethod needs no argument array; the result follows the
			// same wrapping rule as Filter.
			return global::Java.Lang.Object.GetObject<global::Util.Callbacks.EventRelay> (JNIEnv.CallObjectMethod (Handle, id_GetProfile), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_GetAid;
#pragma warning disable 0169
		static Delegate GetGetAidHandler ()
		{
			if (cb_GetAid == null)
				cb_GetAid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAid);
			return cb_GetAid;
		}

		static IntPtr n_GetAid (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ICardCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetAid ());
		}
#pragma warning restore 0169

		IntPtr id_GetAid;
		public global::Util.H.XY.EA.B GetAid ()
		{
			if (id_GetAid == IntPtr.Zero)
				id_GetAid = JNIEnv.GetMethodID (class_ref, "ˏ", "()Lutil/h/xy/ea/b;");
			return global::Java.Lang.Object.GetObject<global::Util.H.XY.EA.B> (JNIEnv.CallObjectMethod (Handle, id_GetAid), JniHandleOwnership.TransferLocalRef);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("util/h/xy/ea/rb", typeof (ICardCallbackInvoker));
	}
	
	/// <summary>
	/// Managed code extends this class and overrides ProcessData; Java can then call that override
	/// through GetProcessDataHandler.
	/// </summary>
	[Register ("util/h/xy/ea/mb", DoNotGenerateAcw=true)]
	public abstract class CardDataProcessor : global::Java.Lang.Object, ICardProcessor {
		
		static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected because only subclasses and the runtime create peers from an existing Java
		/// reference.
		/// </summary>
		protected CardDataProcessor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_GetProfile;
#pragma warning disable 0169
		static Delegate GetGetProfileHandler ()
		{
			if (cb_GetProfile == null)
				cb_GetProfile = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetProfile);
			return cb_GetProfile;
		}

		static IntPtr n_GetProfile (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed subclass instance behind the Java object so that its GetProfile
			// override runs.
			var __this = global::Java.Lang.Object.GetObject<global::Util.Card.Service.CardDataProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetProfile ());
		}
#pragma warning restore 0169

		[Register ("ˏ", "()Lutil/h/xy/dg/b;", "GetGetProfileHandler")]
		public virtual unsafe global::Util.Callbacks.EventRelay GetProfile ()
		{
			// InvokeVirtualObjectMethod uses ThresholdType to choose the call kind, so a subclass
			// calling base.GetProfile reaches the Java implementation instead of calling its own
			// override again.
			return global::Java.Lang.Object.GetObject<global::Util.Callbacks.EventRelay> (_members.InstanceMethods.InvokeVirtualObjectMethod ("ˏ.()Lutil/h/xy/dg/b;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register (".ctor", "(Lutil/h/xy/dg/b;)V", "")]
		public unsafe CardDataProcessor (global::Util.Callbacks.EventRelay p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the handle is already set, the runtime is activating this peer for an existing
			// Java object and no new instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lutil/h/xy/dg/b;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lutil/h/xy/dg/b;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate cb_ProcessData_Lutil_h_xy_ea_b_;
#pragma warning disable 0169
		static Delegate GetProcessDataHandler ()
		{
			if (cb_ProcessData_Lutil_h_xy_ea_b_ == null)
				cb_ProcessData_Lutil_h_xy_ea_b_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ProcessData_Lutil_h_xy_ea_b_);
			return cb_ProcessData_Lutil_h_xy_ea_b_;
		}

		/// <summary>
		/// Entry point from Java for ProcessData; the argument is wrapped without taking ownership,
		/// and the returned managed array is copied into a new Java byte array.
		/// </summary>
		static IntPtr n_ProcessData_Lutil_h_xy_ea_b_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Util.Card.Service.CardDataProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Util.H.XY.EA.B> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewArray (__this.ProcessData (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Subclasses must supply the bytes returned to Java for the given argument.
		/// </summary>
		[Register ("ˋ", "(Lutil/h/xy/ea/b;)[B", "GetProcessDataHandler")]
		public abstract byte[] ProcessData (global::Util.H.XY.EA.B p0);

		static readonly JniPeerMembers _members = new XAPeerMembers ("util/h/xy/ea/mb", typeof (CardDataProcessor));
	}

	/// <summary>
	/// Used when Java passes an instance whose class has no managed subclass; it forwards the
	/// abstract method to the Java implementation.
	/// </summary>
	[global::Android.Runtime.Register ("util/h/xy/ea/mb", DoNotGenerateAcw=true)]
	internal class CardDataProcessorInvoker : CardDataProcessor {
		
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public CardDataProcessorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[Register ("ˋ", "(Lutil/h/xy/ea/b;)[B", "GetProcessDataHandler")]
		public override unsafe byte[] ProcessData (global::Util.H.XY.EA.B p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// InvokeAbstractObjectMethod always dispatches virtually, because the Java object
				// supplies the real implementation.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("ˋ.(Lutil/h/xy/ea/b;)[B", this, __args);
				// GetArray copies the Java byte array into a managed byte[] and releases the
				// returned local reference.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}
		
		/// <summary>
		/// A separate table from the base class keeps this type's ManagedPeerType distinct, so
		/// ThresholdType reports the invoker.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("util/h/xy/ea/mb", typeof (CardDataProcessorInvoker));
	}
	
	/// <summary>
	/// A concrete Java class with a no-argument constructor and one lookup method taking a string.
	/// </summary>
	[global::Android.Runtime.Register ("util/h/xy/ea/ra", DoNotGenerateAcw=true)]
	public sealed class CardRequester : global::Java.Lang.Object {
		
		static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal CardRequester (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe CardRequester ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// With no constructor arguments, null is passed for the argument pointer in both
			// creation steps.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[Register ("ˊ", "(Ljava/lang/String;)Lutil/h/xy/dg/b;", "")]
		public unsafe global::Util.Callbacks.EventRelay FindProfile (string p0)
		{
			// The key string is copied into a Java string for the duration of the call and freed
			// in the finally block, even if the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("ˊ.(Ljava/lang/String;)Lutil/h/xy/dg/b;", this, __args);
				// The returned reference is wrapped with ownership transferred; a null Java result
				// becomes a null EventRelay.
				return global::Java.Lang.Object.GetObject<global::Util.Callbacks.EventRelay> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		static readonly JniPeerMembers _members = new XAPeerMembers ("util/h/xy/ea/ra", typeof (CardRequester));
	}
}
