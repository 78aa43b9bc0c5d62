/*
 * Forwards three instance calls over JNI to a Java object: one lists string paths, one returns a
 * byte array for a given path, and one passes a path and a byte array in. Each public method
 * builds its JNI arguments and calls through the shared member cache with a name-and-signature
 * key. It then converts the Java result or array back and releases the local references it made.
 * Each method also has a cached delegate and a static n_ callback, the third Register argument
 * names the method that supplies it, and through these Java reaches a managed override, so a .NET
 * subclass can replace behaviour that Java code calls.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Dcm {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='DigitalizedCardAdditionalPaymentData']"
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/dcm/DigitalizedCardAdditionalPaymentData", DoNotGenerateAcw=true)]
	public partial class DigitalizedCardAdditionalPaymentData : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='DigitalizedCardAdditionalPaymentData']/field[@name='TAG_PAYMENT_OPTION']"
		[Register ("TAG_PAYMENT_OPTION")]
		public const sbyte TagPaymentOption = (sbyte) 79;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='DigitalizedCardAdditionalPaymentData']/field[@name='TAG_PAYMENT_OPTION_DATA_ENTRY']"
		[Register ("TAG_PAYMENT_OPTION_DATA_ENTRY")]
		public const sbyte TagPaymentOptionDataEntry = (sbyte) 97;

		/// <summary>
		/// JNI handle of the Java class, owned by the member cache; internal for use within this
		/// assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051", Justification = "Reflection override")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Unlike the sealed message classes, this class can be subclassed in .NET, so an
		/// instance's runtime type may differ from ThresholdType. The base class uses these two
		/// values to tell that case from a direct wrapper.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051", Justification = "Reflection override")]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051", Justification = "Reflection override")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/dcm/DigitalizedCardAdditionalPaymentData", typeof (DigitalizedCardAdditionalPaymentData));

		/// <summary>
		/// Wrapping constructor for an existing Java reference; protected so a managed subclass can
		/// chain to it when the runtime wraps a reference for that subclass.
		/// </summary>
		protected DigitalizedCardAdditionalPaymentData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='DigitalizedCardAdditionalPaymentData']/constructor[@name='DigitalizedCardAdditionalPaymentData' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DigitalizedCardAdditionalPaymentData () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached, for instance when Java
			// created the object first and this peer is being bound to it. Returning here avoids
			// making a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference o;
			// Passing GetType () lets a managed subclass get an object of its own Java peer class
			// rather than this base Java class.
			o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// The wrapper takes over the local reference returned above, so it is not deleted
			// here.
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the no-argument Java constructor if the step above did not already run it.
			// Running it after SetHandle lets any call Java makes back into overridden methods
			// during construction find this peer.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Created on the first request for the handler and then reused. The static field keeps the
		/// delegate reachable while Java holds its native entry point.
		/// </summary>
		static Delegate? cb_getPaths;
#pragma warning disable 0169
		static Delegate GetGetPathsHandler ()
		{
			if (cb_getPaths == null)
				cb_getPaths = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPaths);
			return cb_getPaths;
		}

		/// <summary>
		/// Entry point Java calls. It looks up the managed peer without taking ownership of the
		/// reference and calls the virtual GetPaths, so a managed override runs. It then copies the
		/// result into a new Java string array.
		/// </summary>
		static IntPtr n_GetPaths (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DigitalizedCardAdditionalPaymentData __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DigitalizedCardAdditionalPaymentData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetPaths ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='DigitalizedCardAdditionalPaymentData']/method[@name='getPaths' and count(parameter)=0]"
		[Register ("getPaths", "()[Ljava/lang/String;", "GetGetPathsHandler")]
		public virtual unsafe string[] GetPaths ()
		{
			// Method name plus JNI signature; this key selects the Java method in the cache and
			// must match it exactly.
			const string __id = "getPaths.()[Ljava/lang/String;";
			try {
				// The argument pointer is null because getPaths takes no parameters; the result is
				// a local reference handed to GetArray below.
				JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the Java String[] into a managed array and, by TransferLocalRef, frees
				// the local reference. If this yields null, the cast passes it through despite the
				// non-nullable return type.
				return (string[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
			}
		}

		static Delegate? cb_getValue_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetValue_Ljava_lang_String_Handler ()
		{
			if (cb_getValue_Ljava_lang_String_ == null)
				cb_getValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetValue_Ljava_lang_String_);
			return cb_getValue_Ljava_lang_String_;
		}

		static IntPtr n_GetValue_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DigitalizedCardAdditionalPaymentData __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DigitalizedCardAdditionalPaymentData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the Java path to a managed string without freeing the reference, which the
			// Java caller still owns.
			string? path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewArray (__this.GetValue (path));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='DigitalizedCardAdditionalPaymentData']/method[@name='getValue' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getValue", "(Ljava/lang/String;)[B", "GetGetValue_Ljava_lang_String_Handler")]
		public virtual unsafe byte[] GetValue (string path)
		{
			const string __id = "getValue.(Ljava/lang/String;)[B";
			// Local reference that the finally block deletes even if the Java call throws, so
			// repeated calls do not fill the JNI local reference table.
			IntPtr native_path = JNIEnv.NewString (path);
			try {
				// Argument slot on the stack, valid only for the duration of this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_path);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
			}
		}

		static Delegate? cb_set_Ljava_lang_String_arrayB;
#pragma warning disable 0169
		static Delegate GetSet_Ljava_lang_String_arrayBHandler ()
		{
			if (cb_set_Ljava_lang_String_arrayB == null)
				cb_set_Ljava_lang_String_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Set_Ljava_lang_String_arrayB);
			return cb_set_Ljava_lang_String_arrayB;
		}

		static void n_Set_Ljava_lang_String_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_path, IntPtr native_value)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DigitalizedCardAdditionalPaymentData __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DigitalizedCardAdditionalPaymentData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			// Managed copy of the Java array; changes the override makes to its elements reach
			// Java only through the copy-back below.
			byte[]? value = (byte[]?) JNIEnv.GetArray (native_value, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.Set (path, value);
			// Writes the possibly changed contents back into the caller's Java array; skipped when
			// Java passed null.
			if (value != null)
				JNIEnv.CopyArray (value, native_value);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='DigitalizedCardAdditionalPaymentData']/method[@name='set' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]']]"
		[Register ("set", "(Ljava/lang/String;[B)V", "GetSet_Ljava_lang_String_arrayBHandler")]
		public virtual unsafe void Set (string path, byte[] value)
		{
			const string __id = "set.(Ljava/lang/String;[B)V";
			IntPtr native_path = JNIEnv.NewString (path);
			// Java copy of value; anything Java writes into its elements changes only this copy
			// until the copy-back in the finally block.
			IntPtr native_value = JNIEnv.NewArray (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_path);
				__args [1] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
				// Copies Java's changes back into the caller's array, then frees the local array
				// reference; both steps are skipped when value is null.
				if (value != null) {
					JNIEnv.CopyArray (native_value, value);
					JNIEnv.DeleteLocalRef (native_value);
				}
				// Keeps value reachable until the copy-back above has finished.
				GC.KeepAlive (value);
			}
		}

	}
}
