/*
 * Supplies the C# object for a Java DeviceCVMCancellationSignal that has no managed implementation
 * behind it. It checks the handle's Java type, keeps a global reference to the object's runtime
 * class, and forwards Cancel to Java's cancel. The class reference is taken in the constructor and
 * released in Dispose. The cancel method ID is looked up on first use and then cached per
 * instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Cdcvm {
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/cdcvm/DeviceCVMCancellationSignal", DoNotGenerateAcw=true)]
	internal class IDeviceCVMCancellationSignalInvoker : global::Java.Lang.Object, IDeviceCVMCancellationSignal {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/cdcvm/DeviceCVMCancellationSignal", typeof (IDeviceCVMCancellationSignalInvoker));

		/// <summary>
		/// Global reference to the Java object's actual class rather than the interface.
		/// ThresholdClass returns it, and the cancel lookup uses it.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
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
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static IDeviceCVMCancellationSignal? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IDeviceCVMCancellationSignal> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle. A handle that is not a
		/// DeviceCVMCancellationSignal throws InvalidCastException, naming both types, and no
		/// wrapper is created.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.dalmevik.mfs.mwsdk.cdcvm.DeviceCVMCancellationSignal"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Releases the class global reference once and zeroes the field, so a second Dispose
			// does not delete it again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDeviceCVMCancellationSignalInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one so it stays valid after this
			// constructor returns. The local one is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_cancel;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate for Java calls to cancel on C#-implemented
		/// signals.
		/// </summary>
		static Delegate GetCancelHandler ()
		{
			if (cb_cancel == null)
				cb_cancel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Cancel);
			return cb_cancel;
		}

		/// <summary>
		/// When Java calls cancel on an object implemented in C#, this finds that managed object
		/// without taking over the borrowed reference and runs its Cancel.
		/// </summary>
		static void n_Cancel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Cdcvm.IDeviceCVMCancellationSignal __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Cdcvm.IDeviceCVMCancellationSignal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Cancel ();
		}
#pragma warning restore 0169

		IntPtr id_cancel;
		public unsafe void Cancel ()
		{
			// Zero means the ID has not been looked up yet. After the first call it is reused for
			// this instance.
			if (id_cancel == IntPtr.Zero)
				id_cancel = JNIEnv.GetMethodID (class_ref, "cancel", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_cancel);
		}

	}
}
