using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Util.H.XY.DL
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='util.h.xy.dl']/interface[@name='a']"
	[global::Android.Runtime.Register ("util/h/xy/dl/a", DoNotGenerateAcw=true)]
	internal class INativeConstantsInvoker : global::Java.Lang.Object, INativeConstants {
		static readonly JniPeerMembers _members = new XAPeerMembers ("util/h/xy/dl/a", typeof (INativeConstantsInvoker));

		/// <summary>
		/// This holds a global reference to the runtime class of the wrapped object. It is owned by
		/// this instance and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		public static INativeConstants GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<INativeConstants> (handle, transfer);
		}

		/// <summary>
		/// Validate runs inside the base constructor call, before anything is wrapped. A handle of
		/// the wrong Java type therefore throws without creating a wrapper.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "util.h.xy.dl.a"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// The field is zeroed so that a second Dispose call does not delete the same global
			// reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public INativeConstantsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is freed once it has been promoted to a global one. Otherwise
			// each new wrapper would leave an entry in the JNI local reference table.
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
