/*
 * Exposes a Java enum nested in MscSettingsLogging to C# as a sealed Java.Lang.Enum wrapper. Every
 * member goes through the shared static _members cache, which is bound to the Java class name. The
 * four level properties read the matching static fields of the Java enum, and ValueOf and Values
 * call the Java static methods of the same names. No level values are held on the managed side, so
 * each property read goes back to the Java runtime.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Sdk.Data {
	public partial class MscSettingsLogging {

		/// <summary>
		/// DoNotGenerateAcw means no Java-side wrapper class is emitted: the Java enum already
		/// exists, and the sealed class can have no managed subclass that would need one.
		/// </summary>
		[global::Android.Runtime.Register ("ralsalio/privomex/sdk/data/MscSettingsLogging$ServerLogLevelEnum", DoNotGenerateAcw=true)]
		public sealed class ServerLogLevelEnum : global::Java.Lang.Enum {
			/// <summary>
			/// JNI class handle for the bound Java enum, owned by the member cache rather than by
			/// the caller.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Returning this type's cache lets the base Java.Lang.Object route its JNI calls
				// through the bound Java class.
				get { return _members; }
			}

			/// <summary>
			/// Together with ThresholdType, this tells the runtime which Java class and managed
			/// type this wrapper stands for.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// GetObject uses this to wrap an existing Java reference, and transfer says whether
			/// the wrapper takes over that reference; C# code cannot create new constants.
			/// </summary>
			internal ServerLogLevelEnum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Built once per type and shared by every member below; the $ in the JNI name
			/// separates the outer class from the nested enum.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/sdk/data/MscSettingsLogging$ServerLogLevelEnum", typeof (ServerLogLevelEnum));

			[global::Android.Runtime.Register ("DEBUG")]
			public static global::Ralsalio.Privomex.Sdk.Data.MscSettingsLogging.ServerLogLevelEnum Debug {
				get {
					// The static field is fetched again on each access. TransferLocalRef hands the
					// new local reference to the wrapper so it is released there rather than left
					// behind. ERROR, INFO and WARNING follow the same path with their own field
					// names.
					return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.MscSettingsLogging.ServerLogLevelEnum> (_members.StaticFields.GetObjectValue ("DEBUG.Lmorpho/privomex/sdk/data/MscSettingsLogging$ServerLogLevelEnum;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[global::Android.Runtime.Register ("ERROR")]
			public static global::Ralsalio.Privomex.Sdk.Data.MscSettingsLogging.ServerLogLevelEnum Error {
				get {
					return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.MscSettingsLogging.ServerLogLevelEnum> (_members.StaticFields.GetObjectValue ("ERROR.Lmorpho/privomex/sdk/data/MscSettingsLogging$ServerLogLevelEnum;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[global::Android.Runtime.Register ("INFO")]
			public static global::Ralsalio.Privomex.Sdk.Data.MscSettingsLogging.ServerLogLevelEnum Info {
				get {
					return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.MscSettingsLogging.ServerLogLevelEnum> (_members.StaticFields.GetObjectValue ("INFO.Lmorpho/privomex/sdk/data/MscSettingsLogging$ServerLogLevelEnum;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[global::Android.Runtime.Register ("WARNING")]
			public static global::Ralsalio.Privomex.Sdk.Data.MscSettingsLogging.ServerLogLevelEnum Warning {
				get {
					return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.MscSettingsLogging.ServerLogLevelEnum> (_members.StaticFields.GetObjectValue ("WARNING.Lmorpho/privomex/sdk/data/MscSettingsLogging$ServerLogLevelEnum;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='MscSettingsLogging.ServerLogLevelEnum']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lmorpho/privomex/sdk/data/MscSettingsLogging$ServerLogLevelEnum;", "")]
			public static unsafe global::Ralsalio.Privomex.Sdk.Data.MscSettingsLogging.ServerLogLevelEnum ValueOf (string name)
			{
				// Creates a Java string local reference from the managed name; a null name becomes
				// a Java null, which Java's Enum.valueOf rejects by throwing.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					// One-slot argument buffer on the stack, valid only until this method returns.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Java matches the name exactly against the constant names, so "WARNING"
					// resolves and "warning" does not; any name that matches no constant makes the
					// Java side throw, and that exception reaches the caller.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lmorpho/privomex/sdk/data/MscSettingsLogging$ServerLogLevelEnum;", __args);
					return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.MscSettingsLogging.ServerLogLevelEnum> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Deleted in finally so the string reference is freed even when the lookup
					// throws.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='MscSettingsLogging.ServerLogLevelEnum']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lmorpho/privomex/sdk/data/MscSettingsLogging$ServerLogLevelEnum;", "")]
			public static unsafe global::Ralsalio.Privomex.Sdk.Data.MscSettingsLogging.ServerLogLevelEnum[] Values ()
			{
				const string __id = "values.()[Lmorpho/privomex/sdk/data/MscSettingsLogging$ServerLogLevelEnum;";
				// A null argument pointer fits a Java method that takes no parameters.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Copies the returned Java array into a managed array of wrappers, keeping Java's
				// declaration order, and releases the array's local reference.
				return (Ralsalio.Privomex.Sdk.Data.MscSettingsLogging.ServerLogLevelEnum[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (Ralsalio.Privomex.Sdk.Data.MscSettingsLogging.ServerLogLevelEnum));
			}
		}
	}
}
