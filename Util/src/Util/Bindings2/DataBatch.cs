using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Util.Bindings2 {

	// Metadata.xml XPath class reference: path="/api/package[@name='util.h.xy.l']/class[@name='b']"
	[Register ("util/h/xy/l/b", DoNotGenerateAcw=true)]
	public sealed class DataBatch : global::Java.Lang.Object {
		// Metadata.xml XPath class reference: path="/api/package[@name='util.h.xy.l']/class[@name='b']/enum[@name='ma']"
		[Register ("util/h/xy/l/b$ma", DoNotGenerateAcw=true)]
		public sealed class BatchKind : global::Java.Lang.Enum {
			static readonly JniPeerMembers _members = new XAPeerMembers ("util/h/xy/l/b$ma", typeof (BatchKind));

			// Metadata.xml XPath field reference: path="/api/package[@name='util.h.xy.l']/class[@name='b']/enum[@name='ma']/field[@name='ˊ']"
			[Register ("ˊ")]
			public static global::Util.Bindings2.DataBatch.BatchKind? Primary {
				get {
					const string __id = "ˊ.Lutil/h/xy/l/b$ma;";

					// Each read fetches the static field again and wraps it; TransferLocalRef
					// releases the local reference, and a null field yields null.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Util.Bindings2.DataBatch.BatchKind?> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='util.h.xy.l']/class[@name='b']/enum[@name='ma']/field[@name='ˎ']"
			[Register ("ˎ")]
			public static global::Util.Bindings2.DataBatch.BatchKind? Secondary {
				get {
					const string __id = "ˎ.Lutil/h/xy/l/b$ma;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Util.Bindings2.DataBatch.BatchKind?> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='util.h.xy.l']/class[@name='b']/enum[@name='ma']/field[@name='ᐝ']"
			[Register ("ᐝ")]
			public static global::Util.Bindings2.DataBatch.BatchKind? Tertiary {
				get {
					const string __id = "ᐝ.Lutil/h/xy/l/b$ma;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Util.Bindings2.DataBatch.BatchKind?> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The new modifier hides the class_ref inherited from Java.Lang.Enum so lookups get
			/// this enum's class.
			/// </summary>
			internal static new IntPtr class_ref {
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
			/// Kinds are obtained from Java through the static fields, ValueOf or Values; there is
			/// no public way to construct one here.
			/// </summary>
			internal BatchKind (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.l']/class[@name='b']/enum[@name='ma']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:Method with parameters or return value with `DynamicallyAccessedMembersAttribute` is accessed via reflection. Trimmer can't guarantee availability of the requirements of the method.", Justification = "Recorded as Java Constructor", Scope = "Method", Target = "Util.Bindings2.DataBatch.BatchKind.ValueOf(string)")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2112:'newType' argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicFields'. Trimmer can't guarantee availability of the fields of the requirements of the method.", Justification = "Recorded as Java Constructor", Scope = "Method", Target = "Util.Bindings2.DataBatch.BatchKind.ValueOf(string)")]
			[Register ("valueOf", "(Ljava/lang/String;)Lutil/h/xy/l/b$ma;", "")]
			public static unsafe global::Util.Bindings2.DataBatch.BatchKind ValueOf (string? p0)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lutil/h/xy/l/b$ma;";
				// The name must match a constant exactly; per java.lang.Enum.valueOf, an unknown
				// name raises IllegalArgumentException and a null name NullPointerException,
				// surfacing here as Java exceptions.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// The ! relies on valueOf never returning null, which holds because it throws
					// instead.
					return global::Java.Lang.Object.GetObject<global::Util.Bindings2.DataBatch.BatchKind> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.l']/class[@name='b']/enum[@name='ma']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lutil/h/xy/l/b$ma;", "")]
			public static unsafe global::Util.Bindings2.DataBatch.BatchKind[] Values ()
			{
				const string __id = "values.()[Lutil/h/xy/l/b$ma;";

				// Java's values() returns a new array on each call, so callers may modify the
				// result without affecting later calls.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::Util.Bindings2.DataBatch.BatchKind[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Util.Bindings2.DataBatch.BatchKind));
			}

			[Register ("ˏ", "()B", "")]
			public unsafe sbyte GetCode ()
			{
				const string __id = "ˏ.()B";

				// A Java byte maps to sbyte, so codes span -128 to 127; for example a Java code of
				// (byte)0xF0 reads here as -16.
				var __rm = _members.InstanceMethods.InvokeAbstractSByteMethod (__id, this, null);
				return __rm;
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("util/h/xy/l/b", typeof (DataBatch));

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
		/// Internal, so only the binding layer wraps existing Java objects; managed callers use the
		/// public constructors.
		/// </summary>
		internal DataBatch (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Recorded as Java Constructor", Scope = "Method", Target = "Util.Bindings2.DataBatch.#ctor(global::System.Collections.Generic.IDictionary<string, byte[]>, bool, global::Util.Bindings2.DataBatch.BatchKind, bool, string)")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2087:'type' argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicConstructors' in call to target method. The parameter of method has custom attribute 'System.Diagnostics.CodeAnalysis.DynamicallyAccessedMembersAttribute', but the value passed to the parameter cannot be statically determined.", Justification = "Recorded as Java Constructor", Scope = "Method", Target = "Util.Bindings2.DataBatch.#ctor(global::System.Collections.Generic.IDictionary<string, byte[]>, bool, global::Util.Bindings2.DataBatch.BatchKind, bool, string)")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2112:'type' argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicFields'. The method or the type the field belongs to cannot be determined statically", Justification = "Recorded as Java Constructor", Scope = "Method", Target = "Util.Bindings2.DataBatch.#ctor(global::System.Collections.Generic.IDictionary<string, byte[]>, bool, global::Util.Bindings2.DataBatch.BatchKind, bool, string)")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2112:'type' argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicFields'. Trimmer can't guarantee availability of the fields of the parameter of method used by the attribute.", Justification = "Recorded as Java Constructor", Scope = "Method", Target = "Util.Bindings2.DataBatch.#ctor(global::System.Collections.Generic.IDictionary<string, byte[]>, bool, global::Util.Bindings2.DataBatch.BatchKind, bool, string)")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2112:'type' argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicFields'. Trimmer can't guarantee availability of the fields of the requirements of the method.", Justification = "Recorded as Java Constructor", Scope = "Method", Target = "Util.Bindings2.DataBatch.#ctor(global::System.Collections.Generic.IDictionary<string, byte[]>, bool, global::Util.Bindings2.DataBatch.BatchKind, bool, string)")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2104:Using member 'Android.Runtime.JavaDictionary<string, byte[]>.ToLocalJniHandle(IDictionary<string, byte[]>)' which has `RequiresUnreferencedCodeAttribute` can break functionality when trimming application code. Members of 'System.Collections.Generic.IDictionary<System.String,System.Byte[]>' and their dependencies are accessed dynamically and might be removed., Metadata.xml corresponding managed method: System.Collections.Generic.IDictionary`2[System.String,System.Byte[]]", Justification = "Metadata.xml defines IDictionary<string, byte> instead of correct Map. See https://github.com/xamarin/xamarin-android/issues/8724")]
		[global::Android.Runtime.Register (".ctor", "(Ljava/util/Map;ZLutil/h/xy/l/b$ma;ZLjava/lang/String;)V", "")]
		public unsafe  DataBatch (global::System.Collections.Generic.IDictionary<string, byte[]>? p0, bool p1, global::Util.Bindings2.DataBatch.BatchKind? p2, bool p3, string? p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the peer already wraps a Java object, so no second instance is
			// built.
			if (Handle != IntPtr.Zero)
				return;

			// A null dictionary becomes a null Map reference. Both temporary references made here
			// are deleted in the finally block, whether or not the Java constructor throws.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, byte[]>.ToLocalJniHandle (p0);
			// A null p4 is passed as a null Java string.
			IntPtr native_p4 = JNIEnv.NewString (p4);
			try {
				// The slot order must match the signature string: Map, boolean, kind, boolean,
				// String.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_p0);
				// The two flags travel as JNI booleans in slots 1 and 3, matching the Z entries;
				// swapping them still compiles but changes their meaning.
				__args [1] = new JniArgumentValue (p1);
				// Only the raw handle crosses to Java, so p2 is kept alive in the finally block
				// until the call ends; a null kind is passed as a null reference.
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (native_p4);
				// The runtime type is passed so the Java object matches the managed type; the
				// handle has to be set before FinishCreateInstance runs the Java constructor.
				var __id = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/Map;ZLutil/h/xy/l/b$ma;ZLjava/lang/String;)V", ((object) this).GetType (), __args);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/Map;ZLutil/h/xy/l/b$ma;ZLjava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p4);
				// Keeps p0 reachable until the Java constructor has returned, since only its
				// converted handle was passed.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p2);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Recorded as Java Constructor", Scope = "Method", Target = "Util.Bindings2.DataBatch.#ctor(global::Util.Bindings2.DataBatch.BatchKind)")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2087:'type' argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicConstructors' in call to target method. The parameter of method has custom attribute 'System.Diagnostics.CodeAnalysis.DynamicallyAccessedMembersAttribute', but the value passed to the parameter cannot be statically determined.", Justification = "Recorded as Java Constructor", Scope = "Method", Target = "Util.Bindings2.DataBatch.#ctor(global::Util.Bindings2.DataBatch.BatchKind)")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2112:'type' argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicFields'. The method or the type the field belongs to cannot be determined statically", Justification = "Recorded as Java Constructor", Scope = "Method", Target = "Util.Bindings2.DataBatch.#ctor(global::Util.Bindings2.DataBatch.BatchKind)")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2112:'type' argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicFields'. Trimmer can't guarantee availability of the fields of the parameter of method used by the attribute.", Justification = "Recorded as Java Constructor", Scope = "Method", Target = "Util.Bindings2.DataBatch.#ctor(global::Util.Bindings2.DataBatch.BatchKind)")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2112:'type' argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicFields'. Trimmer can't guarantee availability of the fields of the requirements of the method.", Justification = "Recorded as Java Constructor", Scope = "Method", Target = "Util.Bindings2.DataBatch.#ctor(global::Util.Bindings2.DataBatch.BatchKind)")]
		[global::Android.Runtime.Register (".ctor", "(Lutil/h/xy/l/b$ma;)V", "")]
		public unsafe  DataBatch (global::Util.Bindings2.DataBatch.BatchKind? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null kind is passed as a null Java reference; only the handle crosses, hence
				// the KeepAlive below.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __id = _members.InstanceMethods.StartCreateInstance ("(Lutil/h/xy/l/b$ma;)V", ((object) this).GetType (), __args);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lutil/h/xy/l/b$ma;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.l']/class[@name='b']/method[@name='ˊ' and count(parameter)=0]"
		[Register ("ˊ", "()Lutil/h/xy/l/b$ma;", "")]
		public unsafe global::Util.Bindings2.DataBatch.BatchKind? GetKind ()
		{
			// No handler is registered, as the empty third Register argument shows, so Java never
			// calls into managed code for these members.
			const string __id = "ˊ.()Lutil/h/xy/l/b$ma;";

			// Dispatched virtually on the Java object, so the Java implementation runs.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// A null Java result yields null, so callers must handle a missing kind.
			return global::Java.Lang.Object.GetObject<global::Util.Bindings2.DataBatch.BatchKind> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.l']/class[@name='b']/method[@name='ˋ' and count(parameter)=0]"
		[Register ("ˋ", "()[Lutil/h/xy/l/rf;", "")]
		public unsafe global::Util.Bindings2.ByteSource?[]? GetRecords ()
		{
			const string __id = "ˋ.()[Lutil/h/xy/l/rf;";

			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Elements can be null, matching the nullable element type; TransferLocalRef frees the
			// array reference after it is converted.
			return (global::Util.Bindings2.ByteSource?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Util.Bindings2.ByteSource));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.l']/class[@name='b']/method[@name='ˋ' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("ˋ", "(Ljava/lang/String;)[B", "")]
		public unsafe byte[]? LookupBytes (string? p0)
		{
			const string __id = "ˋ.(Ljava/lang/String;)[B";
			// A null key is passed as a null Java string; the local reference is freed in finally
			// even when the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// A null Java array comes back as null.
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.l']/class[@name='b']/method[@name='ˋ' and count(parameter)=1 and parameter[1][@type='util.h.xy.l.rf[]']]"
		[Register ("ˋ", "([Lutil/h/xy/l/rf;)V", "")]
		public unsafe void SetRecords (global::Util.Bindings2.ByteSource?[]? p0)
		{
			const string __id = "ˋ.([Lutil/h/xy/l/rf;)V";
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				if (p0 != null) {
					// Copies the Java array back so element changes made by the Java method show
					// in p0; a null p0 has nothing to copy or free.
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}

				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
