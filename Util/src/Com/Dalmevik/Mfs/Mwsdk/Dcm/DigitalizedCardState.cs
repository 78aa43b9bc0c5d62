/*
 * Exposes the Java enum DigitalizedCardState to managed code, with its four constants and the
 * valueOf and values helpers. Each constant property reads the Java static field again on every
 * access and wraps it. The helpers call the Java static methods. All of this goes through the
 * single _members table, keyed by "name.signature" strings. Instances arise only by wrapping Java
 * references through the internal constructor, so managed code cannot add states.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Dalmevik.Mfs.Mwsdk.Dcm {
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/dcm/DigitalizedCardState", DoNotGenerateAcw=true)]
	public sealed class DigitalizedCardState : global::Java.Lang.Enum {

		[global::Android.Runtime.Register ("ACTIVE")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DigitalizedCardState Active {
			get {
				// Every read is a JNI field lookup with no managed cache. TransferLocalRef gives
				// the new local reference to the wrapper, so repeated reads do not pile up
				// references.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DigitalizedCardState> (_members.StaticFields.GetObjectValue ("ACTIVE.Lcom/dalmevik/mfs/mwsdk/dcm/DigitalizedCardState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("RETIRED")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DigitalizedCardState Retired {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DigitalizedCardState> (_members.StaticFields.GetObjectValue ("RETIRED.Lcom/dalmevik/mfs/mwsdk/dcm/DigitalizedCardState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("SUSPENDED")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DigitalizedCardState Suspended {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DigitalizedCardState> (_members.StaticFields.GetObjectValue ("SUSPENDED.Lcom/dalmevik/mfs/mwsdk/dcm/DigitalizedCardState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("UNKNOWN")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DigitalizedCardState Unknown {
			get {
				// Unknown is a regular constant, not an absence of value. It arrives as a non-null
				// state that callers must handle like the other three.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DigitalizedCardState> (_members.StaticFields.GetObjectValue ("UNKNOWN.Lcom/dalmevik/mfs/mwsdk/dcm/DigitalizedCardState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Binds the JNI class name to this type. The field and method keys below must match the
		/// Java declarations, or the lookup fails at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/dcm/DigitalizedCardState", typeof (DigitalizedCardState));

		internal static IntPtr class_ref {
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
		/// Called when a Java reference is wrapped, for example by the GetObject calls above.
		/// Managed code has no public way to create a state.
		/// </summary>
		internal DigitalizedCardState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/dcm/DigitalizedCardState;", "")]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DigitalizedCardState ValueOf (string name)
		{
			// A null name becomes a zero handle, which Java sees as null. The local string
			// reference is deleted in finally, even when valueOf throws because no constant has
			// that exact name, for example "ACTIVE " with a trailing space.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/dcm/DigitalizedCardState;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DigitalizedCardState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/dalmevik/mfs/mwsdk/dcm/DigitalizedCardState;", "")]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DigitalizedCardState[] Values ()
		{
			// The Java values method returns every constant in declaration order. GetArray
			// converts that array to a DigitalizedCardState[] and releases the Java reference.
			return (global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DigitalizedCardState[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/dalmevik/mfs/mwsdk/dcm/DigitalizedCardState;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DigitalizedCardState));
		}
	}
}
