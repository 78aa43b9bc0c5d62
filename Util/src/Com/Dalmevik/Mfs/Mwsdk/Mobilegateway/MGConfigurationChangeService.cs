/*
 * Wraps a Java IntentService class so managed code can create it and call its onHandleIntent, and
 * so Java's calls to onHandleIntent reach a managed override. Both public constructors have Java
 * build the object, then keep the returned local reference as this peer's handle. Java calls come
 * in through a delegate that the handler getter builds once and stores in a static field.
 * n_OnHandleIntent resolves the managed peer and Intent and calls the virtual OnHandleIntent,
 * whose base version forwards back to the Java method by its JNI signature.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Mobilegateway {
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/mobilegateway/MGConfigurationChangeService", DoNotGenerateAcw=true)]
	public class MGConfigurationChangeService : global::Android.App.IntentService {
		/// <summary>
		/// Single JNI lookup table for this class; its JNI name must match the Register attribute,
		/// and every handle, constructor and method call below goes through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/mobilegateway/MGConfigurationChangeService", typeof (MGConfigurationChangeService));

		internal new static IntPtr class_ref {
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

		/// <summary>
		/// Used by the runtime to wrap an existing Java instance; transfer says whether this peer
		/// takes ownership of javaReference.
		/// </summary>
		protected MGConfigurationChangeService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe MGConfigurationChangeService () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java instance is already attached to this peer, so
			// creating another here would leave that one unused.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance uses GetType(), so a managed subclass gets its own Java class
			// rather than the base one.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The peer takes ownership of the local reference; FinishCreateInstance then runs the
			// Java constructor on it.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe MGConfigurationChangeService (string name) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The Java string is a local reference, and the finally block deletes it even if
			// construction throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// One argument slot, matching the single String parameter in
				// "(Ljava/lang/String;)V".
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		static Delegate cb_onHandleIntent_Landroid_content_Intent_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the JNI-callable delegate on the first call that finds the field null, then
		/// returns the cached one.
		/// </summary>
		static Delegate GetOnHandleIntent_Landroid_content_Intent_Handler ()
		{
			if (cb_onHandleIntent_Landroid_content_Intent_ == null)
				cb_onHandleIntent_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnHandleIntent_Landroid_content_Intent_);
			return cb_onHandleIntent_Landroid_content_Intent_;
		}

		/// <summary>
		/// Both references belong to the Java caller, hence DoNotTransfer; the call is dispatched
		/// virtually, so a managed override runs.
		/// </summary>
		static void n_OnHandleIntent_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_intent)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.MGConfigurationChangeService __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.MGConfigurationChangeService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_intent, JniHandleOwnership.DoNotTransfer);
			__this.OnHandleIntent (intent);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("onHandleIntent", "(Landroid/content/Intent;)V", "GetOnHandleIntent_Landroid_content_Intent_Handler")]
		protected override unsafe void OnHandleIntent (global::Android.Content.Intent intent)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null intent is passed to Java as a zero handle, which is Java null.
				__args [0] = new JniArgumentValue ((intent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onHandleIntent.(Landroid/content/Intent;)V", this, __args);
			} finally {
				// Keeps intent's managed peer alive until the Java call returns, so its handle
				// stays valid during the call.
				global::System.GC.KeepAlive (intent);
			}
		}

	}
}
