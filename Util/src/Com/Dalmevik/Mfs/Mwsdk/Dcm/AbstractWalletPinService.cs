/*
 * Lets .NET code subclass an abstract Java class with three abstract callbacks, and lets Java
 * objects of that class be called from .NET. When Java calls one of the callbacks, the method
 * named in its Register attribute hands out a cached delegate for a static n_ method. That method
 * finds the managed instance for the JNI handle, wraps the argument and calls the managed
 * override. AbstractWalletPinServiceInvoker goes the other way: it forwards each abstract method
 * through JNI to the Java implementation. Each type keeps its own static _members, which holds the
 * Java class reference and performs the method calls.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Dcm {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='AbstractWalletPinService']"
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/dcm/AbstractWalletPinService", DoNotGenerateAcw=true)]
	public abstract class AbstractWalletPinService : global::Java.Lang.Object {
		/// <summary>
		/// Hides the base class_ref so that code in this assembly gets the JNI class handle for
		/// this Java class rather than for java.lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's _members makes every JNI method lookup on this instance resolve
		/// against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Uses the same class handle as class_ref, so both refer to the one Java class held by
		/// _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Uses the managed type that _members was registered with, here AbstractWalletPinService.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper takes over the
		/// given reference or leaves it with the caller.
		/// </summary>
		protected AbstractWalletPinService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		/// <summary>
		/// Ties the Java class name to this managed type; being static, the class lookup is shared
		/// by every instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/dcm/AbstractWalletPinService", typeof (AbstractWalletPinService));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='AbstractWalletPinService']/constructor[@name='AbstractWalletPinService' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AbstractWalletPinService () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this wrapper, so creating
			// another would orphan it.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Construction takes three steps that must stay in this order and use the same "()V"
			// signature. First the Java instance is created for the runtime type, which may be a
			// subclass. Then SetHandle binds it and takes ownership of the local reference.
			// Finally the construction finishes.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Stays null until Java first needs the onSetWalletPin callback; after that the one
		/// delegate is reused.
		/// </summary>
		static Delegate? cb_onSetWalletPin_Lcom_dalmevik_mfs_mwsdk_utils_chcodeverifier_CHCodeVerifier_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on OnSetWalletPin; JNINativeWrapper.CreateDelegate wraps
		/// the static callback so it can be registered as the native method.
		/// </summary>
		static Delegate GetOnSetWalletPin_Lcom_dalmevik_mfs_mwsdk_utils_chcodeverifier_CHCodeVerifier_Handler ()
		{
			if (cb_onSetWalletPin_Lcom_dalmevik_mfs_mwsdk_utils_chcodeverifier_CHCodeVerifier_ == null)
				cb_onSetWalletPin_Lcom_dalmevik_mfs_mwsdk_utils_chcodeverifier_CHCodeVerifier_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSetWalletPin_Lcom_dalmevik_mfs_mwsdk_utils_chcodeverifier_CHCodeVerifier_);
			return cb_onSetWalletPin_Lcom_dalmevik_mfs_mwsdk_utils_chcodeverifier_CHCodeVerifier_;
		}

		/// <summary>
		/// Runs when Java calls onSetWalletPin. Both handles are looked up with DoNotTransfer
		/// because the JNI caller still owns those references. The call then goes to the managed
		/// override.
		/// </summary>
		static void n_OnSetWalletPin_Lcom_dalmevik_mfs_mwsdk_utils_chcodeverifier_CHCodeVerifier_ (IntPtr jnienv, IntPtr native__this, IntPtr native_chCodeVerifier)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Dalmevik.Mfs.Mwsdk.Dcm.AbstractWalletPinService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var chCodeVerifier = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Utils.Chcodeverifier.ICHCodeVerifier> (native_chCodeVerifier, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSetWalletPin (chCodeVerifier);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for onVerifyWalletPin, created on first request like the one above.
		/// </summary>
		static Delegate? cb_onVerifyWalletPin_Lcom_dalmevik_mfs_mwsdk_utils_chcodeverifier_CHCodeVerifier_;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter named in the Register attribute on OnVerifyWalletPin.
		/// </summary>
		static Delegate GetOnVerifyWalletPin_Lcom_dalmevik_mfs_mwsdk_utils_chcodeverifier_CHCodeVerifier_Handler ()
		{
			if (cb_onVerifyWalletPin_Lcom_dalmevik_mfs_mwsdk_utils_chcodeverifier_CHCodeVerifier_ == null)
				cb_onVerifyWalletPin_Lcom_dalmevik_mfs_mwsdk_utils_chcodeverifier_CHCodeVerifier_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnVerifyWalletPin_Lcom_dalmevik_mfs_mwsdk_utils_chcodeverifier_CHCodeVerifier_);
			return cb_onVerifyWalletPin_Lcom_dalmevik_mfs_mwsdk_utils_chcodeverifier_CHCodeVerifier_;
		}

		/// <summary>
		/// Java-to-managed entry for onVerifyWalletPin; same lookup and dispatch as the
		/// onSetWalletPin callback.
		/// </summary>
		static void n_OnVerifyWalletPin_Lcom_dalmevik_mfs_mwsdk_utils_chcodeverifier_CHCodeVerifier_ (IntPtr jnienv, IntPtr native__this, IntPtr native_chCodeVerifier)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Dalmevik.Mfs.Mwsdk.Dcm.AbstractWalletPinService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var chCodeVerifier = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Utils.Chcodeverifier.ICHCodeVerifier> (native_chCodeVerifier, JniHandleOwnership.DoNotTransfer)!;
			__this.OnVerifyWalletPin (chCodeVerifier);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setupListener; its signature returns an IntPtr because the callback
		/// returns an object.
		/// </summary>
		static Delegate? cb_setupListener;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter named in the Register attribute on SetupListener.
		/// </summary>
		static Delegate GetSetupListenerHandler ()
		{
			if (cb_setupListener == null)
				cb_setupListener = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_SetupListener);
			return cb_setupListener;
		}

		/// <summary>
		/// ToLocalJniHandle turns the managed listener returned by the override into a new local
		/// JNI reference for Java to receive as the return value.
		/// </summary>
		static IntPtr n_SetupListener (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Dalmevik.Mfs.Mwsdk.Dcm.AbstractWalletPinService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetupListener ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='AbstractWalletPinService']/method[@name='onSetWalletPin' and count(parameter)=1 and parameter[1][@type='com.dalmevik.mfs.mwsdk.utils.chcodeverifier.CHCodeVerifier']]"
		[Register ("onSetWalletPin", "(Lcom/dalmevik/mfs/mwsdk/utils/chcodeverifier/CHCodeVerifier;)V", "GetOnSetWalletPin_Lcom_dalmevik_mfs_mwsdk_utils_chcodeverifier_CHCodeVerifier_Handler")]
		public abstract void OnSetWalletPin (global::Com.Dalmevik.Mfs.Mwsdk.Utils.Chcodeverifier.ICHCodeVerifier? chCodeVerifier);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='AbstractWalletPinService']/method[@name='onVerifyWalletPin' and count(parameter)=1 and parameter[1][@type='com.dalmevik.mfs.mwsdk.utils.chcodeverifier.CHCodeVerifier']]"
		[Register ("onVerifyWalletPin", "(Lcom/dalmevik/mfs/mwsdk/utils/chcodeverifier/CHCodeVerifier;)V", "GetOnVerifyWalletPin_Lcom_dalmevik_mfs_mwsdk_utils_chcodeverifier_CHCodeVerifier_Handler")]
		public abstract void OnVerifyWalletPin (global::Com.Dalmevik.Mfs.Mwsdk.Utils.Chcodeverifier.ICHCodeVerifier? chCodeVerifier);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='AbstractWalletPinService']/method[@name='setupListener' and count(parameter)=0]"
		[Register ("setupListener", "()Lcom/dalmevik/mfs/mwsdk/dcm/WalletPinEventListener;", "GetSetupListenerHandler")]
		public abstract global::Com.Dalmevik.Mfs.Mwsdk.Dcm.IWalletPinEventListener? SetupListener ();
	}

	/// <summary>
	/// Used for a Java object of this abstract class that has no managed subclass, so that calls
	/// can still reach its Java implementation.
	/// </summary>
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/dcm/AbstractWalletPinService", DoNotGenerateAcw=true)]
	internal class AbstractWalletPinServiceInvoker : AbstractWalletPinService {
		/// <summary>
		/// Passes handle and ownership straight to the base wrapper constructor.
		/// </summary>
		public AbstractWalletPinServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Registered with the invoker type but the same Java class, so method lookups still
		/// resolve against AbstractWalletPinService.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/dcm/AbstractWalletPinService", typeof (AbstractWalletPinServiceInvoker));

		/// <summary>
		/// Overrides the base members so this type's calls go through its own _members.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the invoker type rather than the abstract base.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='AbstractWalletPinService']/method[@name='onSetWalletPin' and count(parameter)=1 and parameter[1][@type='com.dalmevik.mfs.mwsdk.utils.chcodeverifier.CHCodeVerifier']]"
		[Register ("onSetWalletPin", "(Lcom/dalmevik/mfs/mwsdk/utils/chcodeverifier/CHCodeVerifier;)V", "GetOnSetWalletPin_Lcom_dalmevik_mfs_mwsdk_utils_chcodeverifier_CHCodeVerifier_Handler")]
		public override unsafe void OnSetWalletPin (global::Com.Dalmevik.Mfs.Mwsdk.Utils.Chcodeverifier.ICHCodeVerifier? chCodeVerifier)
		{
			// The key joins the Java method name and its JNI signature, and it must match the
			// Register attribute above.
			const string __id = "onSetWalletPin.(Lcom/dalmevik/mfs/mwsdk/utils/chcodeverifier/CHCodeVerifier;)V";
			try {
				// One stack slot for the single argument; a null verifier is passed as
				// IntPtr.Zero, which Java receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((chCodeVerifier == null) ? IntPtr.Zero : ((global::Java.Lang.Object) chCodeVerifier).Handle);
				// InvokeAbstractVoidMethod makes a virtual call, so the Java object's own
				// implementation runs.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the verifier wrapper reachable until the call returns, so its handle stays
				// valid while Java uses it.
				GC.KeepAlive (chCodeVerifier);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='AbstractWalletPinService']/method[@name='onVerifyWalletPin' and count(parameter)=1 and parameter[1][@type='com.dalmevik.mfs.mwsdk.utils.chcodeverifier.CHCodeVerifier']]"
		[Register ("onVerifyWalletPin", "(Lcom/dalmevik/mfs/mwsdk/utils/chcodeverifier/CHCodeVerifier;)V", "GetOnVerifyWalletPin_Lcom_dalmevik_mfs_mwsdk_utils_chcodeverifier_CHCodeVerifier_Handler")]
		public override unsafe void OnVerifyWalletPin (global::Com.Dalmevik.Mfs.Mwsdk.Utils.Chcodeverifier.ICHCodeVerifier? chCodeVerifier)
		{
			// Same key format as above, for onVerifyWalletPin.
			const string __id = "onVerifyWalletPin.(Lcom/dalmevik/mfs/mwsdk/utils/chcodeverifier/CHCodeVerifier;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same null-to-zero conversion as OnSetWalletPin.
				__args [0] = new JniArgumentValue ((chCodeVerifier == null) ? IntPtr.Zero : ((global::Java.Lang.Object) chCodeVerifier).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Holds the argument alive for the length of the JNI call.
				GC.KeepAlive (chCodeVerifier);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='AbstractWalletPinService']/method[@name='setupListener' and count(parameter)=0]"
		[Register ("setupListener", "()Lcom/dalmevik/mfs/mwsdk/dcm/WalletPinEventListener;", "GetSetupListenerHandler")]
		public override unsafe global::Com.Dalmevik.Mfs.Mwsdk.Dcm.IWalletPinEventListener? SetupListener ()
		{
			// Key for setupListener, which takes no arguments, so null is passed as the argument
			// pointer.
			const string __id = "setupListener.()Lcom/dalmevik/mfs/mwsdk/dcm/WalletPinEventListener;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// TransferLocalRef gives the returned local reference to the managed wrapper, which
			// then releases it; the caller does not delete it.
			return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.IWalletPinEventListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
