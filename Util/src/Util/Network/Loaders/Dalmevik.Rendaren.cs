/*
 * Wraps three Java classes in managed peers, so C# code can create them, call their methods and
 * read or write their fields through JNI. RecordFactory exposes one static Java method that takes
 * a string and returns a DataRecord peer. DataRecord is abstract. Its virtual methods forward to
 * the Java object by name and signature, and its static n_ methods let Java call back into managed
 * overrides through delegates that are built once and cached in static fields. DataRecordInvoker
 * wraps Java instances of the abstract class when no managed subclass exists, and
 * DefaultDataRecord wraps a concrete Java subclass. Each class keeps its own JniPeerMembers, keyed
 * by the JNI class path, and every member lookup goes through it.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Util.Network.Loaders {
	// Metadata.xml XPath class reference: path="/api/package[@name='util.h.xy.bz']/class[@name='ma']"
	[global::Android.Runtime.Register ("util/h/xy/bz/ma", DoNotGenerateAcw=true)]
	public class RecordFactory : global::Java.Lang.Object {

		/// <summary>
		/// Exposes the JNI class handle held by _members; `new` hides the inherited member of the
		/// same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Used when a Java object that already exists is wrapped: the handle and ownership go
		/// straight to the base, and no new Java instance is created.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "required to match super constructor signature")]
		protected RecordFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Every method, field and constructor lookup in this class resolves against this class
		/// path, so it must match the Java class exactly or lookups fail at runtime.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("util/h/xy/bz/ma", typeof (RecordFactory));

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns this class's member table, so the runtime resolves members against this JNI
			// class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Gives the JNI handle of the class that declares these members, taken from the same
			// _members table.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Gives the managed peer type; calls compare it with the instance's runtime type to
			// decide between virtual and nonvirtual dispatch.
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='util.h.xy.bz']/class[@name='ma']/constructor[@name='ma' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe RecordFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the peer is already bound to a Java object (for example, when
			// Java created it first), so creating a second object is skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing the runtime type lets a managed subclass get its matching Java counterpart
			// instead of a bare instance of this class.
			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// The new local reference is handed to the peer, which takes ownership, so it is not
			// deleted here.
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			// The constructor call is completed once the handle is attached, so callbacks into
			// managed code made during Java construction find this peer.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.bz']/class[@name='ma']/method[@name='ˋ' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("ˋ", "(Ljava/lang/String;)Lutil/h/xy/bz/mb;", "")]
		public static unsafe global::Util.Network.Loaders.DataRecord CreateRecord (string p0)
		{
			// The key joins the Java method name and its JNI signature; the member table resolves
			// and caches the method ID under it.
			const string __id = "ˋ.(Ljava/lang/String;)Lutil/h/xy/bz/mb;";
			// Creates a Java string local reference; the finally block deletes it whether or not
			// the call succeeds.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One argument slot on the stack, so the call needs no heap allocation.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Static call on the Java class; the returned object arrives as a local reference.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the result and takes ownership of the local reference. Because DataRecord
				// is abstract, a Java result with no matching managed subclass is wrapped by an
				// invoker such as DataRecordInvoker.
				return global::Java.Lang.Object.GetObject<global::Util.Network.Loaders.DataRecord> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releasing the argument here keeps the JNI local-reference table from growing
				// across repeated calls.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}


namespace Util.Network.Loaders {
	// Metadata.xml XPath class reference: path="/api/package[@name='util.h.xy.bz']/class[@name='mb']"
	[global::Android.Runtime.Register ("util/h/xy/bz/mb", DoNotGenerateAcw=true)]
	public abstract class DataRecord : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='util.h.xy.bz']/class[@name='mb']/field[@name='ʻ']"
		[global::Android.Runtime.Register ("ʻ")]
		protected global::Org.Json.JSONObject Payload {
			// Each read fetches the Java field again by name and type signature, then wraps the
			// returned local reference, taking ownership of it.
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (_members.InstanceFields.GetObjectValue ("ʻ.Lorg/json/JSONObject;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writes go straight to the Java field; nothing is cached on the managed side.
			set {
				// Creates a fresh local reference to the value (zero for null), so the caller's
				// peer keeps its own handle.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// The field stores its own reference on the Java side, so the temporary local
					// reference can be dropped afterwards.
					_members.InstanceFields.SetValue ("ʻ.Lorg/json/JSONObject;", this, new JniObjectReference (native_value, JniObjectReferenceType.Local));
				} finally {
					// Deleted in finally so that a failed set does not leak the local reference.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='util.h.xy.bz']/class[@name='mb']/field[@name='ι']"
		[global::Android.Runtime.Register ("ι")]
		protected string Identifier {
			// Unlike Payload, the getter reads the field as a Java string and converts it to a
			// managed string.
			get {
				// GetString converts the Java string and releases the local reference; a null
				// field gives null.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("ι.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Converts the managed string to a new Java string local reference, which the
				// finally block removes.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("ι.Ljava/lang/String;", this, new JniObjectReference (native_value, JniObjectReferenceType.Local));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same class-handle accessor as RecordFactory's, but for this class's JNI path.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Activation constructor: binds to an existing Java object; DataRecordInvoker relies on
		/// it.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "required to match super constructor signature")]
		protected DataRecord (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Also used by the n_ callbacks indirectly, since the virtual methods they call resolve
		/// through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("util/h/xy/bz/mb", typeof (DataRecord));

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='util.h.xy.bz']/class[@name='mb']/constructor[@name='mb' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe DataRecord (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java object creation when the peer already has a handle, as in the
			// parameterless factory constructor.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The string argument becomes a local reference that must live through both creation
			// steps below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The same arguments go to both creation steps, because the Java constructor may
				// run in either one depending on the runtime type.
				global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", ((object) this).GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the already attached handle, so overrides called
				// from the Java constructor reach this peer.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// The argument reference is released only after both steps finish.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// One cached delegate per overridable Java method. Each starts null and is filled by its
		/// Get...Handler on first request, then reused.
		/// </summary>
		static Delegate cb_ReadLabel;
		static Delegate cb_ReadCount;
		static Delegate cb_ReadPrimaryPayload;
		static Delegate cb_WritePrimaryPayload;
		static Delegate cb_ReadSecondaryPayload;
		static Delegate cb_WriteSecondaryPayload;
		static Delegate cb_ReadTertiaryPayload;
		static Delegate cb_SubmitRequest;
		static Delegate cb_WriteTertiaryPayload;
		static Delegate cb_ReadTitle;
		static Delegate cb_ReadDescription;
		static Delegate cb_ReadFallbackPayload;
		static Delegate cb_ReadIdentifier;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on ReadLabel names this method, and the runtime calls it to get
		/// the native entry point for Java subclasses.
		/// </summary>
		static Delegate GetReadLabelHandler ()
		{
			// Lazy fill without locking: concurrent first calls may each build a delegate, but
			// each wraps the same static method, so the last write is harmless.
			if (cb_ReadLabel == null)
				cb_ReadLabel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ReadLabel);
			return cb_ReadLabel;
		}

		/// <summary>
		/// Java-to-managed entry point. It finds the peer for the Java `this` without taking
		/// ownership, calls the virtual ReadLabel so a managed override runs, and returns a new
		/// Java string local reference to the caller.
		/// </summary>
		static IntPtr n_ReadLabel (IntPtr jnienv, IntPtr native__this)
		{
			global::Util.Network.Loaders.DataRecord __this = global::Java.Lang.Object.GetObject<global::Util.Network.Loaders.DataRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ReadLabel ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.bz']/class[@name='mb']/method[@name='ʼ' and count(parameter)=0]"
		[global::Android.Runtime.Register ("ʼ", "()Ljava/lang/String;", "GetReadLabelHandler")]
		public virtual unsafe string ReadLabel ()
		{
			// The name and signature key picks this zero-argument overload that returns a string.
			const string __id = "ʼ.()Ljava/lang/String;";

			// If a managed override calls base.ReadLabel, the declaring type differs from the
			// runtime type, so the call goes nonvirtually to the Java implementation and does not
			// loop back through n_ReadLabel.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Releases the returned local reference after conversion; a null Java result gives
			// null.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Supplies the native entry point for the abstract count method, so a managed subclass's
		/// ReadCount can be called from Java.
		/// </summary>
		static Delegate GetReadCountHandler ()
		{
			if (cb_ReadCount == null)
				cb_ReadCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_ReadCount);
			return cb_ReadCount;
		}

		/// <summary>
		/// Returns the int directly, with no reference handling, since the JNI return value is a
		/// primitive.
		/// </summary>
		static int n_ReadCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Util.Network.Loaders.DataRecord __this = global::Java.Lang.Object.GetObject<global::Util.Network.Loaders.DataRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ReadCount is abstract here, so this always lands on a subclass implementation: the
			// invoker's, DefaultDataRecord's or a user subclass's.
			return __this.ReadCount ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.bz']/class[@name='mb']/method[@name='ʽ' and count(parameter)=0]"
		[global::Android.Runtime.Register ("ʽ", "()I", "GetReadCountHandler")]
		public abstract int ReadCount ();

#pragma warning disable 0169
		/// <summary>
		/// Caches the entry point for ReadPrimaryPayload in the same way as ReadLabel's.
		/// </summary>
		static Delegate GetReadPrimaryPayloadHandler ()
		{
			if (cb_ReadPrimaryPayload == null)
				cb_ReadPrimaryPayload = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ReadPrimaryPayload);
			return cb_ReadPrimaryPayload;
		}

		/// <summary>
		/// Callback for Java calls to the zero-argument JSON getter.
		/// </summary>
		static IntPtr n_ReadPrimaryPayload (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the peer without taking ownership, because the JNI caller still owns the
			// reference to `this`.
			global::Util.Network.Loaders.DataRecord __this = global::Java.Lang.Object.GetObject<global::Util.Network.Loaders.DataRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives the caller a new local reference, or zero when the override
			// returns null.
			return JNIEnv.ToLocalJniHandle (__this.ReadPrimaryPayload ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.bz']/class[@name='mb']/method[@name='ˊ' and count(parameter)=0]"
		[global::Android.Runtime.Register ("ˊ", "()Lorg/json/JSONObject;", "GetReadPrimaryPayloadHandler")]
		public virtual unsafe global::Org.Json.JSONObject ReadPrimaryPayload ()
		{
			// The Java name here is shared with the one-argument write method below; the signature
			// in the key keeps the two apart.
			const string __id = "ˊ.()Lorg/json/JSONObject;";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Takes ownership of the returned local reference while wrapping it as a JSONObject
			// peer.
			return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the entry point for the one-argument void write.
		/// </summary>
		static Delegate GetWritePrimaryPayloadHandler ()
		{
			if (cb_WritePrimaryPayload == null)
				cb_WritePrimaryPayload = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WritePrimaryPayload);
			return cb_WritePrimaryPayload;
		}

		/// <summary>
		/// Callback for Java calls to the JSON setter.
		/// </summary>
		static void n_WritePrimaryPayload (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Util.Network.Loaders.DataRecord __this = global::Java.Lang.Object.GetObject<global::Util.Network.Loaders.DataRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Borrows the argument without taking ownership, since the JNI caller owns it; the `!`
			// silences only the nullable warning, and a null argument still arrives as null.
			global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.WritePrimaryPayload (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.bz']/class[@name='mb']/method[@name='ˊ' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[global::Android.Runtime.Register ("ˊ", "(Lorg/json/JSONObject;)V", "GetWritePrimaryPayloadHandler")]
		public virtual unsafe void WritePrimaryPayload (global::Org.Json.JSONObject? p0)
		{
			// Overload of the name used by ReadPrimaryPayload, picked out by its void,
			// one-JSON-argument signature.
			const string __id = "ˊ.(Lorg/json/JSONObject;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The peer's own handle is passed with no new reference; null is sent as a zero
				// handle.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the peer, and so its handle, from being collected until the Java call
				// returns.
				GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the entry point for the second JSON getter.
		/// </summary>
		static Delegate GetReadSecondaryPayloadHandler ()
		{
			if (cb_ReadSecondaryPayload == null)
				cb_ReadSecondaryPayload = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ReadSecondaryPayload);
			return cb_ReadSecondaryPayload;
		}

		/// <summary>
		/// Same marshalling as n_ReadPrimaryPayload, but it dispatches to ReadSecondaryPayload.
		/// </summary>
		static IntPtr n_ReadSecondaryPayload (IntPtr jnienv, IntPtr native__this)
		{
			global::Util.Network.Loaders.DataRecord __this = global::Java.Lang.Object.GetObject<global::Util.Network.Loaders.DataRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null result becomes a zero handle for the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.ReadSecondaryPayload ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.bz']/class[@name='mb']/method[@name='ˋ' and count(parameter)=0]"
		[global::Android.Runtime.Register ("ˋ", "()Lorg/json/JSONObject;", "GetReadSecondaryPayloadHandler")]
		public virtual unsafe global::Org.Json.JSONObject ReadSecondaryPayload ()
		{
			// This name matches RecordFactory's static method name, but the key here is for an
			// instance method with no arguments, so the two do not collide.
			const string __id = "ˋ.()Lorg/json/JSONObject;";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Wraps the result and takes ownership of the local reference.
			return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the entry point for the second JSON setter.
		/// </summary>
		static Delegate GetWriteSecondaryPayloadHandler ()
		{
			if (cb_WriteSecondaryPayload == null)
				cb_WriteSecondaryPayload = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WriteSecondaryPayload);
			return cb_WriteSecondaryPayload;
		}

		/// <summary>
		/// Callback that forwards a Java write to the managed WriteSecondaryPayload.
		/// </summary>
		static void n_WriteSecondaryPayload (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Util.Network.Loaders.DataRecord __this = global::Java.Lang.Object.GetObject<global::Util.Network.Loaders.DataRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Borrowed reference; the caller keeps ownership.
			global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.WriteSecondaryPayload (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.bz']/class[@name='mb']/method[@name='ˋ' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[global::Android.Runtime.Register ("ˋ", "(Lorg/json/JSONObject;)V", "GetWriteSecondaryPayloadHandler")]
		public virtual unsafe void WriteSecondaryPayload (global::Org.Json.JSONObject? p0)
		{
			// One-argument overload of the Java name used by ReadSecondaryPayload.
			const string __id = "ˋ.(Lorg/json/JSONObject;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Borrows the peer's handle; zero for null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Same lifetime guard as in WritePrimaryPayload.
				GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the entry point for the third JSON getter.
		/// </summary>
		static Delegate GetReadTertiaryPayloadHandler ()
		{
			if (cb_ReadTertiaryPayload == null)
				cb_ReadTertiaryPayload = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ReadTertiaryPayload);
			return cb_ReadTertiaryPayload;
		}

		/// <summary>
		/// Forwards Java calls to the managed ReadTertiaryPayload.
		/// </summary>
		static IntPtr n_ReadTertiaryPayload (IntPtr jnienv, IntPtr native__this)
		{
			global::Util.Network.Loaders.DataRecord __this = global::Java.Lang.Object.GetObject<global::Util.Network.Loaders.DataRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local reference, or zero for null.
			return JNIEnv.ToLocalJniHandle (__this.ReadTertiaryPayload ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.bz']/class[@name='mb']/method[@name='ˎ' and count(parameter)=0]"
		[global::Android.Runtime.Register ("ˎ", "()Lorg/json/JSONObject;", "GetReadTertiaryPayloadHandler")]
		public virtual unsafe global::Org.Json.JSONObject ReadTertiaryPayload ()
		{
			// This Java name is also used by SubmitRequest and WriteTertiaryPayload; only the
			// signatures differ.
			const string __id = "ˎ.()Lorg/json/JSONObject;";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Takes ownership of the returned reference.
			return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the entry point for the two-argument request method.
		/// </summary>
		static Delegate GetSubmitRequestHandler ()
		{
			if (cb_SubmitRequest == null)
				cb_SubmitRequest = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_SubmitRequest);
			return cb_SubmitRequest;
		}

		/// <summary>
		/// Callback for Java calls that pass a string and an ID object and expect an async-result
		/// object back.
		/// </summary>
		static IntPtr n_SubmitRequest (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Util.Network.Loaders.DataRecord __this = global::Java.Lang.Object.GetObject<global::Util.Network.Loaders.DataRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The string may be null; conversion does not release the caller's reference.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The second argument is borrowed, not owned.
			global::Util.H.XY.E.ID p1 = global::Java.Lang.Object.GetObject<global::Util.H.XY.E.ID> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// The returned object becomes a new local reference for the JNI caller, or zero when
			// the override returns null.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SubmitRequest (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.bz']/class[@name='mb']/method[@name='ˎ' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='util.h.xy.e.d']]"
		[global::Android.Runtime.Register ("ˎ", "(Ljava/lang/String;Lutil/h/xy/e/d;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncResult;", "GetSubmitRequestHandler")]
		public virtual unsafe global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResult SubmitRequest (string p0, global::Util.H.XY.E.ID? p1)
		{
			// The key carries the full signature, including the async-result return type, to tell
			// this method apart from the other methods sharing its Java name.
			const string __id = "ˎ.(Ljava/lang/String;Lutil/h/xy/e/d;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncResult;";
			// Only the string needs a new local reference; the ID argument reuses its peer's
			// handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Two stack slots, in the Java parameter order: string, then ID.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// A null p1 is sent as a zero handle.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned Java object as the async-result interface and takes ownership
				// of the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Cleanup runs even when the Java call throws: the string reference is freed, and
				// p1 stays reachable until the call has returned.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the entry point for the third JSON setter.
		/// </summary>
		static Delegate GetWriteTertiaryPayloadHandler ()
		{
			if (cb_WriteTertiaryPayload == null)
				cb_WriteTertiaryPayload = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WriteTertiaryPayload);
			return cb_WriteTertiaryPayload;
		}

		/// <summary>
		/// Forwards a Java write to the managed WriteTertiaryPayload.
		/// </summary>
		static void n_WriteTertiaryPayload (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Util.Network.Loaders.DataRecord __this = global::Java.Lang.Object.GetObject<global::Util.Network.Loaders.DataRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Borrowed reference; ownership stays with the caller.
			global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.WriteTertiaryPayload (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.bz']/class[@name='mb']/method[@name='ˎ' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[global::Android.Runtime.Register ("ˎ", "(Lorg/json/JSONObject;)V", "GetWriteTertiaryPayloadHandler")]
		public virtual unsafe void WriteTertiaryPayload (global::Org.Json.JSONObject? p0)
		{
			// Void overload taking one JSON argument, under the shared name noted above.
			const string __id = "ˎ.(Lorg/json/JSONObject;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Borrows the handle; zero for null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the argument's peer alive across the Java call.
				GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the entry point for the string getter ReadTitle.
		/// </summary>
		static Delegate GetReadTitleHandler ()
		{
			if (cb_ReadTitle == null)
				cb_ReadTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ReadTitle);
			return cb_ReadTitle;
		}

		/// <summary>
		/// Converts the override's string into a new Java string for the caller.
		/// </summary>
		static IntPtr n_ReadTitle (IntPtr jnienv, IntPtr native__this)
		{
			global::Util.Network.Loaders.DataRecord __this = global::Java.Lang.Object.GetObject<global::Util.Network.Loaders.DataRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ReadTitle ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.bz']/class[@name='mb']/method[@name='ˏ' and count(parameter)=0]"
		[global::Android.Runtime.Register ("ˏ", "()Ljava/lang/String;", "GetReadTitleHandler")]
		public virtual unsafe string ReadTitle ()
		{
			// Zero-argument method returning a string, resolved by name and signature.
			const string __id = "ˏ.()Ljava/lang/String;";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Releases the local reference; a null Java string gives null.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the entry point for ReadDescription.
		/// </summary>
		static Delegate GetReadDescriptionHandler ()
		{
			if (cb_ReadDescription == null)
				cb_ReadDescription = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ReadDescription);
			return cb_ReadDescription;
		}

		/// <summary>
		/// Same string marshalling as n_ReadTitle.
		/// </summary>
		static IntPtr n_ReadDescription (IntPtr jnienv, IntPtr native__this)
		{
			global::Util.Network.Loaders.DataRecord __this = global::Java.Lang.Object.GetObject<global::Util.Network.Loaders.DataRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ReadDescription ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.bz']/class[@name='mb']/method[@name='ͺ' and count(parameter)=0]"
		[global::Android.Runtime.Register ("ͺ", "()Ljava/lang/String;", "GetReadDescriptionHandler")]
		public virtual unsafe string ReadDescription ()
		{
			// Resolved through the same member table as the other instance methods.
			const string __id = "ͺ.()Ljava/lang/String;";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Converts the result and releases its local reference.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the entry point for the fourth JSON getter.
		/// </summary>
		static Delegate GetReadFallbackPayloadHandler ()
		{
			if (cb_ReadFallbackPayload == null)
				cb_ReadFallbackPayload = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ReadFallbackPayload);
			return cb_ReadFallbackPayload;
		}

		/// <summary>
		/// Forwards to the managed ReadFallbackPayload.
		/// </summary>
		static IntPtr n_ReadFallbackPayload (IntPtr jnienv, IntPtr native__this)
		{
			global::Util.Network.Loaders.DataRecord __this = global::Java.Lang.Object.GetObject<global::Util.Network.Loaders.DataRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Null becomes a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.ReadFallbackPayload ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.bz']/class[@name='mb']/method[@name='ᐝ' and count(parameter)=0]"
		[global::Android.Runtime.Register ("ᐝ", "()Lorg/json/JSONObject;", "GetReadFallbackPayloadHandler")]
		public virtual unsafe global::Org.Json.JSONObject ReadFallbackPayload ()
		{
			// Zero-argument method returning a JSON object.
			const string __id = "ᐝ.()Lorg/json/JSONObject;";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Takes ownership of the returned reference.
			return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the entry point for ReadIdentifier.
		/// </summary>
		static Delegate GetReadIdentifierHandler ()
		{
			if (cb_ReadIdentifier == null)
				cb_ReadIdentifier = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ReadIdentifier);
			return cb_ReadIdentifier;
		}

		/// <summary>
		/// Converts the override's string for the Java caller.
		/// </summary>
		static IntPtr n_ReadIdentifier (IntPtr jnienv, IntPtr native__this)
		{
			global::Util.Network.Loaders.DataRecord __this = global::Java.Lang.Object.GetObject<global::Util.Network.Loaders.DataRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ReadIdentifier ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.bz']/class[@name='mb']/method[@name='ι' and count(parameter)=0]"
		[global::Android.Runtime.Register ("ι", "()Ljava/lang/String;", "GetReadIdentifierHandler")]
		public virtual unsafe string ReadIdentifier ()
		{
			// Shares its Java name with the Identifier field, but Java keeps fields and methods
			// apart, and the key here is a method signature.
			const string __id = "ι.()Ljava/lang/String;";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Calls the Java method, not the field; it may return something different from the
			// Identifier property.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}

	/// <summary>
	/// Registered to the same Java class as DataRecord, so it can stand in for Java instances of
	/// that abstract type.
	/// </summary>
	[global::Android.Runtime.Register ("util/h/xy/bz/mb", DoNotGenerateAcw=true)]
	internal class DataRecordInvoker : DataRecord {

		/// <summary>
		/// Public activation constructor, so the runtime can wrap an existing handle in this type.
		/// </summary>
		public DataRecordInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Uses its own type as the managed peer type, so ThresholdType reports the invoker rather
		/// than DataRecord.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("util/h/xy/bz/mb", typeof (DataRecordInvoker));

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Makes all inherited virtual methods resolve against the invoker's member table.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Matches the invoker's runtime type, which makes inherited virtual calls dispatch
			// virtually on the Java object.
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.bz']/class[@name='mb']/method[@name='ʽ' and count(parameter)=0]"
		[global::Android.Runtime.Register ("ʽ", "()I", "GetReadCountHandler")]
		public override unsafe int ReadCount ()
		{
			// Same name and signature as the abstract ReadCount it overrides.
			const string __id = "ʽ.()I";

			// Always dispatches virtually into the Java object, since there is no managed
			// implementation to fall back on.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

	}
}


namespace Util.Network.Loaders {
	// Metadata.xml XPath class reference: path="/api/package[@name='util.h.xy.bz']/class[@name='ra']"
	[global::Android.Runtime.Register ("util/h/xy/bz/ra", DoNotGenerateAcw=true)]
	public class DefaultDataRecord : global::Util.Network.Loaders.DataRecord {

		/// <summary>
		/// A separate cache from DataRecord's, because this class's handler wraps its own
		/// n_ReadCount.
		/// </summary>
		static Delegate cb_ReadCount;
		internal static new IntPtr class_ref {
			get {
				// Gives the handle of this subclass's Java class, not DataRecord's.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Activation constructor for wrapping an existing Java instance of this class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "required to match super constructor signature")]
		protected DefaultDataRecord (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Keyed to the subclass's JNI path, so constructors and ReadCount resolve on that class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("util/h/xy/bz/ra", typeof (DefaultDataRecord));

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Points member resolution at the subclass table.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The subclass's JNI class handle is the threshold class for its own calls.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Compared with the runtime type to choose between virtual and nonvirtual dispatch for
			// this class.
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='util.h.xy.bz']/class[@name='ra']/constructor[@name='ra' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe DefaultDataRecord (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the peer is already bound to a Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The argument is converted once and shared by both creation steps.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Creating through this class's table builds the Java subclass; a managed subclass
				// gets its own matching Java type.
				global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", ((object) this).GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the arguments used in the first step.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// Frees the argument reference after construction, even on failure.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Registered for the subclass's ReadCount, so managed subclasses of DefaultDataRecord can
		/// override it for Java callers.
		/// </summary>
		static Delegate GetReadCountHandler ()
		{
			if (cb_ReadCount == null)
				cb_ReadCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_ReadCount);
			return cb_ReadCount;
		}

		/// <summary>
		/// Looks up the peer as DefaultDataRecord; the call to ReadCount still reaches any further
		/// managed override.
		/// </summary>
		static int n_ReadCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Util.Network.Loaders.DefaultDataRecord __this = global::Java.Lang.Object.GetObject<global::Util.Network.Loaders.DefaultDataRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the primitive directly; no references are involved.
			return __this.ReadCount ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.bz']/class[@name='ra']/method[@name='ʽ' and count(parameter)=0]"
		[global::Android.Runtime.Register ("ʽ", "()I", "GetReadCountHandler")]
		public override unsafe int ReadCount ()
		{
			// Same key as in DataRecord, but resolved against the subclass table.
			const string __id = "ʽ.()I";

			// Unlike the invoker's abstract call, this is a virtual call: a managed subclass
			// calling base.ReadCount reaches the Java implementation instead of recursing.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

	}
}
