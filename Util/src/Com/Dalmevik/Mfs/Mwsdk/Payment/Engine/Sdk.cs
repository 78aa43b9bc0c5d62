/*
 * Exposes four Java classes from a payment engine package to managed code: three Java enums (card
 * scheme, CDCVM support and cryptogram data type) and a mutable Date with year, month and day.
 * Each wrapper keeps one static JniPeerMembers table keyed by its Java class name. Every field
 * read and method call looks up its target in that table by a "name.signature" id and then wraps
 * the returned Java reference in a managed object. Date also routes calls in the other direction:
 * Java calls to getDay, isValid, getDateAsByteArray and the others reach managed overrides through
 * the cached delegates and static n_ methods named in each Register attribute.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Payment.Engine {
	/// <summary>
	/// DoNotGenerateAcw=true means no Java callable wrapper is produced for this type, so it only
	/// binds the existing Java enum and cannot be extended from managed code.
	/// </summary>
	[Register ("com/dalmevik/mfs/mwsdk/payment/engine/CardScheme", DoNotGenerateAcw=true)]
	public sealed class CardScheme : global::Java.Lang.Enum {
		/// <summary>
		/// Hides the base class_ref with this enum's own JNI class handle, which is read from the
		/// shared _members table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this type's table makes the Java.Lang.Object base resolve members against
			// CardScheme and not against Java.Lang.Enum.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType both report this binding's own class, and the base
			// compares the running type against them when it dispatches calls.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping a Java reference that already exists; transfer says whether the new
		/// wrapper takes over that reference or leaves it with the caller.
		/// </summary>
		internal CardScheme (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The class name here must match the one in the Register attribute, or every field and
		/// method lookup through _members fails at run time.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("com/dalmevik/mfs/mwsdk/payment/engine/CardScheme", typeof (CardScheme));
		[Register ("MASTERCARD")]
		public static CardScheme Mastercard {
			get {
				// The id is the Java field name, a dot, and the JNI type descriptor of the field,
				// which here is the enum's own class.
				const string __id = "MASTERCARD.Lcom/dalmevik/mfs/mwsdk/payment/engine/CardScheme;";
				// GetObjectValue returns a JNI local reference to the constant.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands that local reference over to the wrapper, so the caller
				// must not delete it.
				return global::Java.Lang.Object.GetObject<CardScheme> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PURE")]
		public static CardScheme Pure {
			get {
				// Same lookup as Mastercard; each read of any of these properties goes back to
				// Java, because nothing is cached on the managed side.
				const string __id = "PURE.Lcom/dalmevik/mfs/mwsdk/payment/engine/CardScheme;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<CardScheme> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("UNKNOWN")]
		public static CardScheme Unknown {
			get {
				// UNKNOWN is an ordinary constant of the Java enum and is fetched the same way as
				// the others.
				const string __id = "UNKNOWN.Lcom/dalmevik/mfs/mwsdk/payment/engine/CardScheme;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<CardScheme> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("VISA")]
		public static CardScheme Visa {
			get {
				const string __id = "VISA.Lcom/dalmevik/mfs/mwsdk/payment/engine/CardScheme;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<CardScheme> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/class[@name='CardScheme']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/payment/engine/CardScheme;", "")]
		public static unsafe CardScheme ValueOf (string name)
		{
			// The managed name becomes a new Java string held as a local reference, which the
			// finally block must release.
			var native_name = JNIEnv.NewString (name);
			try {
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/payment/engine/CardScheme;";
				// A single stack slot holds the argument; it only has to live for the synchronous
				// call below.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java enum valueOf throws when the name matches no constant, and that exception
				// comes back through this call.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<CardScheme> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs on both success and failure, so the local reference to the name string
				// never leaks, even when valueOf throws.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/class[@name='CardScheme']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/dalmevik/mfs/mwsdk/payment/engine/CardScheme;", "")]
		public static unsafe CardScheme[] Values ()
		{
			// values takes no arguments, so a null argument pointer is passed.
			const string __id = "values.()[Lcom/dalmevik/mfs/mwsdk/payment/engine/CardScheme;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray turns the returned Java array into a managed array of CardScheme wrappers
			// and takes over the array's local reference.
			return (CardScheme[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (CardScheme));
		}
	}

	/// <summary>
	/// Binds a Java enum with three constants that also maps to and from a byte code through Get
	/// and GetCode.
	/// </summary>
	[Register ("com/dalmevik/mfs/mwsdk/payment/engine/CdcvmSupported", DoNotGenerateAcw=true)]
	public sealed class CdcvmSupported : global::Java.Lang.Enum {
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

		internal CdcvmSupported (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Keyed by the CdcvmSupported class name; all lookups below resolve through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("com/dalmevik/mfs/mwsdk/payment/engine/CdcvmSupported", typeof (CdcvmSupported));
		[Register ("NO")]
		public static CdcvmSupported No {
			get {
				// Same field lookup as the CardScheme constants, using this enum's own type
				// descriptor.
				const string __id = "NO.Lcom/dalmevik/mfs/mwsdk/payment/engine/CdcvmSupported;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<CdcvmSupported> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("UNKNOWN")]
		public static CdcvmSupported Unknown {
			get {
				const string __id = "UNKNOWN.Lcom/dalmevik/mfs/mwsdk/payment/engine/CdcvmSupported;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<CdcvmSupported> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("YES")]
		public static CdcvmSupported Yes {
			get {
				const string __id = "YES.Lcom/dalmevik/mfs/mwsdk/payment/engine/CdcvmSupported;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<CdcvmSupported> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/class[@name='CdcvmSupported']/method[@name='get' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("get", "(B)Lcom/dalmevik/mfs/mwsdk/payment/engine/CdcvmSupported;", "")]
		public static unsafe CdcvmSupported Get (sbyte value)
		{
			// The parameter is sbyte because a Java byte is signed: a code with the high bit set,
			// such as 0x80, arrives as -128.
			const string __id = "get.(B)Lcom/dalmevik/mfs/mwsdk/payment/engine/CdcvmSupported;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// The returned constant is wrapped with ownership of its local reference; which
			// constant a given code maps to is decided on the Java side.
			return global::Java.Lang.Object.GetObject<CdcvmSupported> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/class[@name='CdcvmSupported']/method[@name='getCode' and count(parameter)=0]"
		[Register ("getCode", "()[B", "")]
		public unsafe byte[] GetCode ()
		{
			// The JNI descriptor "()[B" is a method with no parameters that returns a Java byte
			// array.
			const string __id = "getCode.()[B";
			// Invoked as an abstract instance method, so the call dispatches through the Java
			// object's own class.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// The Java byte[] is converted into a managed byte array, and its local reference is
			// released by the conversion.
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/class[@name='CdcvmSupported']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/payment/engine/CdcvmSupported;", "")]
		public static unsafe CdcvmSupported ValueOf (string name)
		{
			// Same string handling as CardScheme.ValueOf: the Java string is deleted in finally,
			// whether or not valueOf throws.
			var native_name = JNIEnv.NewString (name);
			try {
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/payment/engine/CdcvmSupported;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<CdcvmSupported> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/class[@name='CdcvmSupported']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/dalmevik/mfs/mwsdk/payment/engine/CdcvmSupported;", "")]
		public static unsafe CdcvmSupported[] Values ()
		{
			const string __id = "values.()[Lcom/dalmevik/mfs/mwsdk/payment/engine/CdcvmSupported;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// The result is cast to CdcvmSupported[] because GetArray returns a general Array.
			return (CdcvmSupported[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (CdcvmSupported));
		}
	}

	/// <summary>
	/// Binds a Java enum of five cryptogram data types that uses the same constant, valueOf and
	/// values pattern as CardScheme.
	/// </summary>
	[Register ("com/dalmevik/mfs/mwsdk/payment/engine/CryptogramDataType", DoNotGenerateAcw=true)]
	public sealed class CryptogramDataType : global::Java.Lang.Enum {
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

		internal CryptogramDataType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static and readonly, so it is created once when the type is first used and shared by
		/// every instance.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("com/dalmevik/mfs/mwsdk/payment/engine/CryptogramDataType", typeof (CryptogramDataType));
		[Register ("CCDF")]
		public static CryptogramDataType Ccdf {
			get {
				// Each constant is read through its field name and the CryptogramDataType
				// descriptor.
				const string __id = "CCDF.Lcom/dalmevik/mfs/mwsdk/payment/engine/CryptogramDataType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<CryptogramDataType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CDF")]
		public static CryptogramDataType Cdf {
			get {
				const string __id = "CDF.Lcom/dalmevik/mfs/mwsdk/payment/engine/CryptogramDataType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<CryptogramDataType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("DE55")]
		public static CryptogramDataType De55 {
			get {
				const string __id = "DE55.Lcom/dalmevik/mfs/mwsdk/payment/engine/CryptogramDataType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<CryptogramDataType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TAVV")]
		public static CryptogramDataType Tavv {
			get {
				const string __id = "TAVV.Lcom/dalmevik/mfs/mwsdk/payment/engine/CryptogramDataType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<CryptogramDataType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("UCAF")]
		public static CryptogramDataType Ucaf {
			get {
				const string __id = "UCAF.Lcom/dalmevik/mfs/mwsdk/payment/engine/CryptogramDataType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<CryptogramDataType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/class[@name='CryptogramDataType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/payment/engine/CryptogramDataType;", "")]
		public static unsafe CryptogramDataType ValueOf (string name)
		{
			var native_name = JNIEnv.NewString (name);
			try {
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/payment/engine/CryptogramDataType;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// A name matching none of the five constants makes the Java side throw instead of
				// returning a wrapper.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<CryptogramDataType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/class[@name='CryptogramDataType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/dalmevik/mfs/mwsdk/payment/engine/CryptogramDataType;", "")]
		public static unsafe CryptogramDataType[] Values ()
		{
			const string __id = "values.()[Lcom/dalmevik/mfs/mwsdk/payment/engine/CryptogramDataType;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Each element of the returned array is a wrapper for one constant in the order Java's
			// values() yields them.
			return (CryptogramDataType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (CryptogramDataType));
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/class[@name='Date']"
	[Register ("com/dalmevik/mfs/mwsdk/payment/engine/Date", DoNotGenerateAcw=true)]
	public class Date : global::Java.Lang.Object {

		/// <summary>
		/// Date, unlike the enums, can be subclassed, so its threshold members matter when a
		/// subclass instance dispatches calls.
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
		/// Protected so that subclasses and the runtime can wrap a Java Date that already exists
		/// without creating a new one.
		/// </summary>
		protected Date (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared by both constructors and every property; it must be ready before any Date member
		/// runs.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("com/dalmevik/mfs/mwsdk/payment/engine/Date", typeof (Date));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/class[@name='Date']/constructor[@name='Date' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Date () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already non-zero when this managed object is being attached to a Java
			// instance that exists, and returning here avoids creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Passing the runtime type lets a managed subclass get its own Java class instantiated
			// instead of plain Date.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The handle is bound between the start and finish steps, so the Java object is tied
			// to this wrapper before FinishCreateInstance runs the Java constructor.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/class[@name='Date']/constructor[@name='Date' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register (".ctor", "(III)V", "")]
		public unsafe Date (int year, int month, int day) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the no-argument constructor against creating a second Java object for
			// an existing peer.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(III)V";
			// The arguments go in the order of the "(III)V" signature: year in slot 0, month in
			// slot 1, day in slot 2. No range check is made on the managed side.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (year);
			__args [1] = new JniArgumentValue (month);
			__args [2] = new JniArgumentValue (day);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// FinishCreateInstance receives the same argument block, so the Java constructor sees
			// the same three values.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Holds the delegate for Java calls to getDay; it stays null until GetGetDayHandler first
		/// runs.
		/// </summary>
		static Delegate cb_getDay;
#pragma warning restore 0169

		/// <summary>
		/// Named as the connector in the Register attribute on the Day getter; the runtime calls it
		/// to bind Java getDay to n_GetDay for managed subclasses.
		/// </summary>
		static Delegate GetGetDayHandler ()
		{
			// The delegate is created lazily and reused on later calls, so the wrapper around
			// n_GetDay is built only once in the common case.
			if (cb_getDay == null)
				cb_getDay = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDay);
			return cb_getDay;
		}

		/// <summary>
		/// Entry point from Java: it finds the managed wrapper for the Java object without taking
		/// over the reference, which still belongs to the Java caller.
		/// </summary>
		static int n_GetDay (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.Date __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.Date> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading the virtual Day property means a subclass override of Day answers the Java
			// call.
			return __this.Day;
		}

#pragma warning disable 0169
		static Delegate cb_setDay_I;
#pragma warning restore 0169

		/// <summary>
		/// Connector for the Day setter; it caches a delegate to n_SetDay_I the same way the
		/// getter's connector does.
		/// </summary>
		static Delegate GetSetDay_IHandler ()
		{
			if (cb_setDay_I == null)
				cb_setDay_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetDay_I);
			return cb_setDay_I;
		}

		static void n_SetDay_I (IntPtr jnienv, IntPtr native__this, int day)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.Date __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.Date> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int from Java is passed through unchanged, so any range rules are left to the
			// Day setter that runs.
			__this.Day = day;
		}

		/// <summary>
		/// When a managed subclass overrides Day, Java calls to getDay and setDay reach that
		/// override through the n_ methods above.
		/// </summary>
		public virtual unsafe int Day {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/class[@name='Date']/method[@name='getDay' and count(parameter)=0]"
			[Register ("getDay", "()I", "GetGetDayHandler")]
			get {
				const string __id = "getDay.()I";
				// InvokeVirtualInt32Method uses ThresholdType to choose between virtual and
				// non-virtual dispatch, so base.Day in a subclass override reaches the Java
				// implementation and does not loop back into the override.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setDay", "(I)V", "GetSetDay_IHandler")]
			set {
				const string __id = "setDay.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The new day value is the only argument, matching the "(I)V" descriptor.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// IsValid has a getter only, so this is its single callback delegate.
		/// </summary>
		static Delegate cb_isValid;
#pragma warning restore 0169

		static Delegate GetIsValidHandler ()
		{
			// Built on first use and kept for later bindings, like every other cb_ field in Date.
			if (cb_isValid == null)
				cb_isValid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsValid);
			return cb_isValid;
		}

		static bool n_IsValid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.Date __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.Date> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The validity rule lives in Java or in a managed override; nothing is checked on this
			// side.
			return __this.IsValid;
		}

		public virtual unsafe bool IsValid {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/class[@name='Date']/method[@name='isValid' and count(parameter)=0]"
			[Register ("isValid", "()Z", "GetIsValidHandler")]
			get {
				// "()Z" is a method with no parameters that returns a Java boolean, read here as a
				// managed bool.
				const string __id = "isValid.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

#pragma warning disable 0169
		static Delegate cb_getMonth;
#pragma warning restore 0169

		static Delegate GetGetMonthHandler ()
		{
			// Binds Java getMonth to n_GetMonth for subclasses, creating the delegate only once.
			if (cb_getMonth == null)
				cb_getMonth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMonth);
			return cb_getMonth;
		}

		static int n_GetMonth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.Date __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.Date> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual Month property, so an override in a subclass answers the Java
			// call.
			return __this.Month;
		}

#pragma warning disable 0169
		static Delegate cb_setMonth_I;
#pragma warning restore 0169

		static Delegate GetSetMonth_IHandler ()
		{
			// Connector for the Month setter, cached in cb_setMonth_I.
			if (cb_setMonth_I == null)
				cb_setMonth_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetMonth_I);
			return cb_setMonth_I;
		}

		static void n_SetMonth_I (IntPtr jnienv, IntPtr native__this, int month)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.Date __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.Date> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the month from Java to the managed setter as it arrives.
			__this.Month = month;
		}

		public virtual unsafe int Month {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/class[@name='Date']/method[@name='getMonth' and count(parameter)=0]"
			[Register ("getMonth", "()I", "GetGetMonthHandler")]
			get {
				const string __id = "getMonth.()I";
				// Month is returned exactly as Java reports it; no conversion of its numbering is
				// made here.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setMonth", "(I)V", "GetSetMonth_IHandler")]
			set {
				const string __id = "setMonth.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Java setMonth returns void, so only the call and any exception it throws come
				// back.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

#pragma warning disable 0169
		static Delegate cb_getYear;
#pragma warning restore 0169

		static Delegate GetGetYearHandler ()
		{
			// Caches the delegate for Java getYear calls on managed subclasses.
			if (cb_getYear == null)
				cb_getYear = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetYear);
			return cb_getYear;
		}

		static int n_GetYear (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.Date __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.Date> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A subclass that overrides Year supplies the value Java receives.
			return __this.Year;
		}

#pragma warning disable 0169
		static Delegate cb_setYear_I;
#pragma warning restore 0169

		static Delegate GetSetYear_IHandler ()
		{
			// Cached in cb_setYear_I on first use.
			if (cb_setYear_I == null)
				cb_setYear_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetYear_I);
			return cb_setYear_I;
		}

		static void n_SetYear_I (IntPtr jnienv, IntPtr native__this, int year)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.Date __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.Date> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes the year from Java on to the virtual Year setter.
			__this.Year = year;
		}

		public virtual unsafe int Year {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/class[@name='Date']/method[@name='getYear' and count(parameter)=0]"
			[Register ("getYear", "()I", "GetGetYearHandler")]
			get {
				const string __id = "getYear.()I";
				// A plain int round trip; the year is not interpreted on the managed side.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setYear", "(I)V", "GetSetYear_IHandler")]
			set {
				const string __id = "setYear.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Year, Month and Day are set independently, so the Java object can hold a
				// combination that IsValid rejects in between two sets.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

#pragma warning disable 0169
		static Delegate cb_getDateAsByteArray;
#pragma warning restore 0169

		static Delegate GetGetDateAsByteArrayHandler ()
		{
			// Binds Java getDateAsByteArray to n_GetDateAsByteArray, building the delegate only
			// once.
			if (cb_getDateAsByteArray == null)
				cb_getDateAsByteArray = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDateAsByteArray);
			return cb_getDateAsByteArray;
		}

		static IntPtr n_GetDateAsByteArray (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.Date __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.Date> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Works in the opposite direction to GetArray: the managed byte array from the
			// override is turned into a new Java array, and its handle is returned to the Java
			// caller.
			return JNIEnv.NewArray (__this.GetDateAsByteArray ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/class[@name='Date']/method[@name='getDateAsByteArray' and count(parameter)=0]"
		[Register ("getDateAsByteArray", "()[B", "GetGetDateAsByteArrayHandler")]
		public virtual unsafe byte[] GetDateAsByteArray ()
		{
			// The byte layout of the date is defined by the Java implementation or an override and
			// is not interpreted here.
			const string __id = "getDateAsByteArray.()[B";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The returned Java byte[] becomes a managed byte array, and its local reference is
			// handed to the conversion.
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

	}
}
