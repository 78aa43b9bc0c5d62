/*
 * Exposes the ERROR, INFO and WARNING constants of a Java enum as C# static properties, and its
 * static valueOf and values methods as ValueOf and Values. Each member goes through the shared
 * _members table to read a Java static field or call a Java static method over JNI. It then wraps
 * the returned local reference in a managed object. Nothing is cached on the C# side, so each
 * access makes a new JNI call.
 */
using Android.Runtime;
using Com.Dalmevik.Mfs.Mwsdk.Utils;
using Java.Interop;
using System;

namespace Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model {
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/provisioning/model/MessageClassification", DoNotGenerateAcw=true)]
	public sealed class MessageClassification : global::Java.Lang.Enum {


		[global::Android.Runtime.Register ("ERROR")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.MessageClassification Error {
			// Reads the Java static field on every access. TransferLocalRef lets GetObject take
			// over and release the local reference that the field read returned, so the getter
			// leaves no JNI reference behind.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.MessageClassification> (_members.StaticFields.GetObjectValue ("ERROR.Lcom/dalmevik/mfs/mwsdk/provisioning/model/MessageClassification;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("INFO")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.MessageClassification Info {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.MessageClassification> (_members.StaticFields.GetObjectValue ("INFO.Lcom/dalmevik/mfs/mwsdk/provisioning/model/MessageClassification;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("WARNING")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.MessageClassification Warning {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.MessageClassification> (_members.StaticFields.GetObjectValue ("WARNING.Lcom/dalmevik/mfs/mwsdk/provisioning/model/MessageClassification;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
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

		internal MessageClassification (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/provisioning/model/MessageClassification;", "")]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.MessageClassification ValueOf (string name)
		{
			// Converts the C# string into a Java string whose local reference this method owns.
			// The finally block deletes that reference whether valueOf returns or throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// Allocates a single JNI argument slot on the stack, which is why the method is
				// marked unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java's valueOf needs the exact constant name. ValueOf("WARNING") yields the same
				// constant as Warning, while "Warning" or an unknown name makes the Java call
				// throw.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/provisioning/model/MessageClassification;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.MessageClassification> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/dalmevik/mfs/mwsdk/provisioning/model/MessageClassification;", "")]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.MessageClassification[] Values ()
		{
			// Calls Java's values() and converts the returned Java array into a managed array of
			// wrappers, releasing the array's local reference. Java builds a new array on each
			// call, so changing the result affects nothing else.
			return (global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.MessageClassification[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/dalmevik/mfs/mwsdk/provisioning/model/MessageClassification;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model.MessageClassification));
		}

		/// <summary>
		/// Declared last, but C# runs static field initializers before any static member can read
		/// the field, so every property and method above sees it set.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/dalmevik/mfs/mwsdk/provisioning/model/MessageClassification", typeof (MessageClassification));
	}
}
