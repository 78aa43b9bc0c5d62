/*
 * Exposes a Java enum to .NET as a sealed Java.Lang.Enum subclass, so managed code can reach its
 * constants and methods through JNI. The constant properties, A, ValueOf and Values all go through
 * the shared _members table. That table resolves a field or method from an id string made of a
 * name and a signature, and returns a JNI reference. Each returned reference is wrapped or
 * converted with TransferLocalRef, so ownership of the local reference passes to the wrapping call
 * and the members never free it themselves. No managed state is kept besides _members, and every
 * access is a fresh JNI call into the Java class.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Ralsalio.Privomex.Android.Sdk.Network
{

	// Metadata.xml XPath class reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network']/class[@name='NetworkEvent']"
	[global::Android.Runtime.Register("ralsalio/privomex/android/sdk/network/NetworkEvent", DoNotGenerateAcw=true)]
	public sealed class NetworkEvent : global::Java.Lang.Enum {

		/// <summary>
		/// Static lookup table shared by every member below; it binds the JNI class name to this
		/// managed type and resolves each field or method id string given to it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/android/sdk/network/NetworkEvent", typeof (NetworkEvent));

		/// <summary>
		/// Each constant property follows one pattern: the Register attribute names the Java static
		/// field, and the getter reads that field by an id made of the field name, a dot, and the
		/// field's JNI type descriptor (L, a class path, then a semicolon).
		/// </summary>
		[global::Android.Runtime.Register ("b")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.NetworkEvent B {
			get {
				// Only the field name before the dot differs between the constant getters, so
				// changing that letter makes the getter read another field.
				const string __id = "b.Lmorpho/privomex/android/sdk/network/NetworkEvent;";
				try {
					// The static field is read through JNI on every get; no managed copy of the
					// constant is held here.
					var __rm = _members.StaticFields.GetObjectValue (__id);
					// TransferLocalRef makes GetObject take over and release the local reference
					// from the field read, so it must not also be deleted here; a null field value
					// gives a null result.
					return global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Network.NetworkEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same lookup as B with the field named c; the getter depends only on the field name
		/// inside its id, and the property name just mirrors it.
		/// </summary>
		[global::Android.Runtime.Register ("c")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.NetworkEvent C {
			get {
				const string __id = "c.Lmorpho/privomex/android/sdk/network/NetworkEvent;";
				try {
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Network.NetworkEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		[global::Android.Runtime.Register ("d")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.NetworkEvent D {
			get {
				const string __id = "d.Lmorpho/privomex/android/sdk/network/NetworkEvent;";
				try {
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Network.NetworkEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		[global::Android.Runtime.Register ("e")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.NetworkEvent E {
			get {
				const string __id = "e.Lmorpho/privomex/android/sdk/network/NetworkEvent;";
				try {
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Network.NetworkEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		[global::Android.Runtime.Register ("f")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.NetworkEvent F {
			get {
				const string __id = "f.Lmorpho/privomex/android/sdk/network/NetworkEvent;";
				try {
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Network.NetworkEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		[global::Android.Runtime.Register ("g")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.NetworkEvent G {
			get {
				const string __id = "g.Lmorpho/privomex/android/sdk/network/NetworkEvent;";
				try {
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Network.NetworkEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		[global::Android.Runtime.Register ("h")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.NetworkEvent H {
			get {
				const string __id = "h.Lmorpho/privomex/android/sdk/network/NetworkEvent;";
				try {
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Network.NetworkEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		[global::Android.Runtime.Register ("i")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.NetworkEvent I {
			get {
				const string __id = "i.Lmorpho/privomex/android/sdk/network/NetworkEvent;";
				try {
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Network.NetworkEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		[global::Android.Runtime.Register ("j")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.NetworkEvent J {
			get {
				const string __id = "j.Lmorpho/privomex/android/sdk/network/NetworkEvent;";
				try {
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Network.NetworkEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		[global::Android.Runtime.Register ("k")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.NetworkEvent K {
			get {
				const string __id = "k.Lmorpho/privomex/android/sdk/network/NetworkEvent;";
				try {
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Network.NetworkEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		[global::Android.Runtime.Register ("l")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.NetworkEvent L {
			get {
				const string __id = "l.Lmorpho/privomex/android/sdk/network/NetworkEvent;";
				try {
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Network.NetworkEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		[global::Android.Runtime.Register ("m")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.NetworkEvent M {
			get {
				const string __id = "m.Lmorpho/privomex/android/sdk/network/NetworkEvent;";
				try {
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Network.NetworkEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		[global::Android.Runtime.Register ("n")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.NetworkEvent N {
			get {
				const string __id = "n.Lmorpho/privomex/android/sdk/network/NetworkEvent;";
				try {
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Network.NetworkEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		[global::Android.Runtime.Register ("o")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.NetworkEvent O {
			get {
				const string __id = "o.Lmorpho/privomex/android/sdk/network/NetworkEvent;";
				try {
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Network.NetworkEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		[global::Android.Runtime.Register ("p")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.NetworkEvent P {
			get {
				const string __id = "p.Lmorpho/privomex/android/sdk/network/NetworkEvent;";
				try {
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Network.NetworkEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		[global::Android.Runtime.Register ("q")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.NetworkEvent Q {
			get {
				const string __id = "q.Lmorpho/privomex/android/sdk/network/NetworkEvent;";
				try {
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Network.NetworkEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		[global::Android.Runtime.Register ("r")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.NetworkEvent R {
			get {
				const string __id = "r.Lmorpho/privomex/android/sdk/network/NetworkEvent;";
				try {
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Network.NetworkEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		[global::Android.Runtime.Register ("s")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.NetworkEvent S {
			get {
				const string __id = "s.Lmorpho/privomex/android/sdk/network/NetworkEvent;";
				try {
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Network.NetworkEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		[global::Android.Runtime.Register ("t")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.NetworkEvent T {
			get {
				const string __id = "t.Lmorpho/privomex/android/sdk/network/NetworkEvent;";
				try {
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Network.NetworkEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		[global::Android.Runtime.Register ("u")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.NetworkEvent U {
			get {
				const string __id = "u.Lmorpho/privomex/android/sdk/network/NetworkEvent;";
				try {
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Network.NetworkEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		[global::Android.Runtime.Register ("v")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.NetworkEvent V {
			get {
				const string __id = "v.Lmorpho/privomex/android/sdk/network/NetworkEvent;";
				try {
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Network.NetworkEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		[global::Android.Runtime.Register ("w")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.NetworkEvent W {
			get {
				const string __id = "w.Lmorpho/privomex/android/sdk/network/NetworkEvent;";
				try {
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Network.NetworkEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		[global::Android.Runtime.Register ("x")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.NetworkEvent X {
			get {
				const string __id = "x.Lmorpho/privomex/android/sdk/network/NetworkEvent;";
				try {
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Network.NetworkEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("y")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.NetworkEvent Y {
			get {
				const string __id = "y.Lmorpho/privomex/android/sdk/network/NetworkEvent;";
				try {
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Network.NetworkEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Z is the last constant property; the ordinal order of the constants comes from the Java
		/// declaration, not from the order of these properties, so use Values() to get them in
		/// order.
		/// </summary>
		[global::Android.Runtime.Register ("z")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.NetworkEvent Z {
			get {
				const string __id = "z.Lmorpho/privomex/android/sdk/network/NetworkEvent;";
				try {
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Network.NetworkEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the same _members table; the reference
		/// stays owned by _members, so callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the shared table so that calls the base class makes on this instance use this
		/// Java class's fields and methods; the attributes hide it from the debugger and from code
		/// completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type this binding
		/// stands for, and the binding runtime reads them when it dispatches calls on the instance.
		/// </summary>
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
		/// Used by the runtime, for example inside GetObject, to wrap an existing Java constant;
		/// transfer tells the new peer how to treat the passed reference. Java enum instances can
		/// only be created on the Java side, which is why managed code gets them from the getters,
		/// ValueOf or Values instead of constructing them.
		/// </summary>
		internal NetworkEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network']/class[@name='NetworkEvent']/method[@name='a' and count(parameter)=0]"
		[global::Android.Runtime.Register ("a", "()Ljava/lang/String;", "")]
		public unsafe string A ()
		{
			// Id for the instance method a: no parameters, returns java.lang.String.
			const string __id = "a.()Ljava/lang/String;";

			// The Abstract variant dispatches virtually on the Java object, so if a constant
			// overrides a in its own body, that override runs; null means no arguments.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// GetString converts the Java string to a .NET string and, under TransferLocalRef,
			// releases the local reference; a null Java result comes back as null.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network']/class[@name='NetworkEvent']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lmorpho/privomex/android/sdk/network/NetworkEvent;", "")]
		public static unsafe global::Ralsalio.Privomex.Android.Sdk.Network.NetworkEvent ValueOf (string name)
		{
			// Id for the static valueOf that takes one String and returns this enum type.
			const string __id = "valueOf.(Ljava/lang/String;)Lmorpho/privomex/android/sdk/network/NetworkEvent;";
			// Copies the managed name into a new Java string; this method owns that local
			// reference, which is why it is deleted in the finally block.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// One stack slot holds the single String argument and lives only for this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java enum valueOf matches the constant name exactly and throws for null or for a
				// name that matches no constant. If the constants are the fields b through z,
				// ValueOf("b") returns the object behind B while ValueOf("B") throws, and the Java
				// exception reaches the caller as a managed exception.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Same ownership hand-off as the constant getters: GetObject takes the returned
				// local reference.
				return global::Java.Lang.Object.GetObject<Ralsalio.Privomex.Android.Sdk.Network.NetworkEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs after both success and failure, so the temporary Java string never outlives
				// the call.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network']/class[@name='NetworkEvent']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lmorpho/privomex/android/sdk/network/NetworkEvent;", "")]
		public static unsafe global::Ralsalio.Privomex.Android.Sdk.Network.NetworkEvent[] Values ()
		{
			// Id for the static values method, which returns an array of this enum type.
			const string __id = "values.()[Lmorpho/privomex/android/sdk/network/NetworkEvent;";

			// Java enum values() builds a new array in declaration order on every call, so
			// changing one result does not affect later calls.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray builds a managed array from the Java array, wrapping each element as a
			// NetworkEvent peer, and releases the array's local reference under TransferLocalRef.
			// The cast is needed because GetArray returns a general Array.
			return (global::Ralsalio.Privomex.Android.Sdk.Network.NetworkEvent[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Ralsalio.Privomex.Android.Sdk.Network.NetworkEvent));
		}

	}
}
