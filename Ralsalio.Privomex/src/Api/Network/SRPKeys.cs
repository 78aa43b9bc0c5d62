/*
 * Gives managed code access to a Java class's key table through JNI. Eight static properties each
 * read a Java static field holding an SRPKeys.Key, Keys returns the class's Java HashMap, and
 * Contains and Get pass a key-size string to Java static methods. Every access goes through the
 * shared _members peer table, which names the Java class and is used to look up its fields and
 * methods. Key wraps the nested Java class: GetG and GetN call Java getters that return a
 * BigInteger, and each also has a handler, native stub and cached delegate so Java can call back
 * into a managed override. No property caches its result, so each read is a new JNI call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Api.Network
{
	// Metadata.xml XPath class reference: path="/api/package[@name='ralsalio.privomex.api.network']/class[@name='SRPKeys']"
	[global::Android.Runtime.Register ("ralsalio/privomex/api/network/SRPKeys", DoNotGenerateAcw=true)]
	public class SRPKeys : global::Java.Lang.Object, global::Java.IO.ISerializable
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='ralsalio.privomex.api.network']/class[@name='SRPKeys']/field[@name='DEFAULT_STR']"
		[Register ("DEFAULT_STR")]
		public const string DefaultStr = "SRP1024";

		// Metadata.xml XPath field reference: path="/api/package[@name='ralsalio.privomex.api.network']/class[@name='SRPKeys']/field[@name='DEFAULT']"
		[Register ("DEFAULT")]
		public static global::Ralsalio.Privomex.Api.Network.SRPKeys.Key Default {
			get {
				// The string given to GetObjectValue holds the Java field name and its JNI type
				// descriptor, which together identify the static field. TransferLocalRef gives the
				// returned local reference to the wrapper, so the getter has nothing to delete.
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Api.Network.SRPKeys.Key> (_members.StaticFields.GetObjectValue ("DEFAULT.Lmorpho/privomex/api/network/SRPKeys$Key;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ralsalio.privomex.api.network']/class[@name='SRPKeys']/field[@name='keys']"
		[Register ("keys")]
		public static global::System.Collections.IDictionary Keys {
			get {
				// Unlike the Key properties, the map comes back as a non-generic IDictionary, so
				// callers cast its keys and values themselves.
				return global::Android.Runtime.JavaDictionary.FromJniHandle (_members.StaticFields.GetObjectValue ("keys.Ljava/util/HashMap;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ralsalio.privomex.api.network']/class[@name='SRPKeys']/field[@name='SRP1024']"
		[Register ("SRP1024")]
		public static global::Ralsalio.Privomex.Api.Network.SRPKeys.Key Srp1024 {
			// The Java field name, SRP1024, is the same text as DefaultStr. Whether Default and
			// this property refer to the same object is decided on the Java side.
			get {
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Api.Network.SRPKeys.Key> (_members.StaticFields.GetObjectValue ("SRP1024.Lmorpho/privomex/api/network/SRPKeys$Key;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ralsalio.privomex.api.network']/class[@name='SRPKeys']/field[@name='SRP1536']"
		[Register ("SRP1536")]
		public static global::Ralsalio.Privomex.Api.Network.SRPKeys.Key Srp1536 {
			get {
				// Same pattern as every size property: one JNI field read per access and no
				// caching here, so a caller that uses a Key repeatedly can keep the returned
				// object.
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Api.Network.SRPKeys.Key> (_members.StaticFields.GetObjectValue ("SRP1536.Lmorpho/privomex/api/network/SRPKeys$Key;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ralsalio.privomex.api.network']/class[@name='SRPKeys']/field[@name='SRP2048']"
		[Register ("SRP2048")]
		public static global::Ralsalio.Privomex.Api.Network.SRPKeys.Key Srp2048 {
			get {
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Api.Network.SRPKeys.Key> (_members.StaticFields.GetObjectValue ("SRP2048.Lmorpho/privomex/api/network/SRPKeys$Key;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ralsalio.privomex.api.network']/class[@name='SRPKeys']/field[@name='SRP3072']"
		[Register ("SRP3072")]
		public static global::Ralsalio.Privomex.Api.Network.SRPKeys.Key Srp3072 {
			get {
				// Only the field name in the lookup string differs from the other size properties.
				// A new size field on the Java side needs its own property here before managed
				// code can reach it.
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Api.Network.SRPKeys.Key> (_members.StaticFields.GetObjectValue ("SRP3072.Lmorpho/privomex/api/network/SRPKeys$Key;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ralsalio.privomex.api.network']/class[@name='SRPKeys']/field[@name='SRP4096']"
		[Register ("SRP4096")]
		public static global::Ralsalio.Privomex.Api.Network.SRPKeys.Key Srp4096 {
			get {
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Api.Network.SRPKeys.Key> (_members.StaticFields.GetObjectValue ("SRP4096.Lmorpho/privomex/api/network/SRPKeys$Key;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ralsalio.privomex.api.network']/class[@name='SRPKeys']/field[@name='SRP6144']"
		[Register ("SRP6144")]
		public static global::Ralsalio.Privomex.Api.Network.SRPKeys.Key Srp6144 {
			get {
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Api.Network.SRPKeys.Key> (_members.StaticFields.GetObjectValue ("SRP6144.Lmorpho/privomex/api/network/SRPKeys$Key;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ralsalio.privomex.api.network']/class[@name='SRPKeys']/field[@name='SRP8192']"
		[Register ("SRP8192")]
		public static global::Ralsalio.Privomex.Api.Network.SRPKeys.Key Srp8192 {
			get {
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Api.Network.SRPKeys.Key> (_members.StaticFields.GetObjectValue ("SRP8192.Lmorpho/privomex/api/network/SRPKeys$Key;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr class_ref {
			get {
				// Raw JNI class handle held by _members. It belongs to the peer table, so callers
				// must not delete it.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Every instance and static member of this type resolves through this one _members
			// table.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, tells the Java.Lang.Object base which Java class and
			// managed type this binding represents, so it can tell a plain SRPKeys apart from a
			// managed subclass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// ManagedPeerType is typeof(SRPKeys), as passed to the XAPeerMembers constructor
			// below.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. The transfer argument
		/// says whether this wrapper takes over the given reference or only borrows it.
		/// </summary>
		protected SRPKeys (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Names the Java class by its JNI path. As a static field initializer it is set before any
		/// static member here can run, even though it is declared below them.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/api/network/SRPKeys", typeof (SRPKeys));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ralsalio.privomex.api.network']/class[@name='SRPKeys']/constructor[@name='SRPKeys' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SRPKeys () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle can already be attached during base construction when the Java object
			// exists first. In that case no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			try {
				// Passing GetType() rather than typeof(SRPKeys) makes the Java object match the
				// most derived managed type.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				// The handle is bound to this wrapper between the start and finish steps, so
				// anything the Java constructor calls back can find this instance.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.api.network']/class[@name='SRPKeys']/method[@name='contains' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("contains", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool Contains (string keySize)
		{
			IntPtr native_keySize = JNIEnv.NewString (keySize);
			try {
				// The single argument goes in a one-slot array on the stack, which lives only for
				// this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_keySize);
				// Calls the static Java contains(String) and returns its boolean unchanged.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("contains.(Ljava/lang/String;)Z", __args);
				return __rm;
			} finally {
				// Deleting in finally releases the Java string even when the call throws. Without
				// it, repeated calls would keep filling the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_keySize);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.api.network']/class[@name='SRPKeys']/method[@name='get' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("get", "(Ljava/lang/String;)Lmorpho/privomex/api/network/SRPKeys$Key;", "")]
		public static unsafe global::Ralsalio.Privomex.Api.Network.SRPKeys.Key Get (string keySize)
		{
			IntPtr native_keySize = JNIEnv.NewString (keySize);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_keySize);
				// Argument handling matches Contains, but the Java method returns an object. It is
				// wrapped as a Key that takes ownership of the returned local reference.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("get.(Ljava/lang/String;)Lmorpho/privomex/api/network/SRPKeys$Key;", __args);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Api.Network.SRPKeys.Key> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_keySize);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='ralsalio.privomex.api.network']/class[@name='SRPKeys']/class[@name='Key']"
		[global::Android.Runtime.Register ("ralsalio/privomex/api/network/SRPKeys$Key", DoNotGenerateAcw=true)]
		public class Key : global::Java.Lang.Object, global::Java.IO.ISerializable
		{
			internal static IntPtr class_ref {
				get {
					// Class handle of the nested Java class, held by Key's own peer table rather
					// than the outer one.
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

			protected Key (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Separate peer table for the nested Java class. None of Key's members use the outer
			/// SRPKeys._members.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/api/network/SRPKeys$Key", typeof (Key));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='ralsalio.privomex.api.network']/class[@name='SRPKeys']/class[@name='Key']/constructor[@name='SRPKeys.Key' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
			[Register (".ctor", "(ILjava/lang/String;I)V", "")]
			public unsafe Key (int aSize, string aKey, int aBase) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same early return as the outer constructor: no new Java object is made when a
				// handle is already attached.
				if (Handle != IntPtr.Zero)
					return;

				// Only aKey needs a Java reference. The two int arguments go into the argument
				// array directly as primitives.
				IntPtr native_aKey = JNIEnv.NewString (aKey);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (aSize);
					__args [1] = new JniArgumentValue (native_aKey);
					__args [2] = new JniArgumentValue (aBase);
					// The same argument array is passed to both the start and finish steps. The
					// signature string selects the (int, String, int) Java constructor.
					var __o = _members.InstanceMethods.StartCreateInstance ("(ILjava/lang/String;I)V", GetType (), __args);
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(ILjava/lang/String;I)V", this, __args);
				} finally {
					// aKey's local reference is freed once the Java constructor has run or failed.
					// The ints need no cleanup.
					JNIEnv.DeleteLocalRef (native_aKey);
				}
			}

			/// <summary>
			/// Delegate for Java-to-managed calls of getG. It is built on the first GetGetGHandler
			/// call and reused after that.
			/// </summary>
			static Delegate cb_getG;
#pragma warning disable 0169
			/// <summary>
			/// Named as the handler in GetG's Register attribute. Returns the delegate Java calls
			/// when getG is dispatched to a managed override of GetG.
			/// </summary>
			static Delegate GetGetGHandler ()
			{
				if (cb_getG == null)
					cb_getG = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetG));
				return cb_getG;
			}

			static IntPtr n_GetG (IntPtr jnienv, IntPtr native__this)
			{
				// Java's entry into managed code. It finds the managed wrapper for the Java this
				// with DoNotTransfer, because that reference belongs to the caller.
				global::Ralsalio.Privomex.Api.Network.SRPKeys.Key __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Api.Network.SRPKeys.Key> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Calls the virtual GetG, so a managed override runs, and returns its result to
				// Java as a new local JNI handle.
				return JNIEnv.ToLocalJniHandle (__this.GetG ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.api.network']/class[@name='SRPKeys']/class[@name='Key']/method[@name='getG' and count(parameter)=0]"
			[Register ("getG", "()Ljava/math/BigInteger;", "GetGetGHandler")]
			public virtual unsafe global::Java.Math.BigInteger GetG ()
			{
				const string __id = "getG.()Ljava/math/BigInteger;";
				// Calls the Java getG through JNI virtual dispatch. There are no arguments, so
				// null is passed for the argument array.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned BigInteger handle and takes ownership of its local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate cache for getN, built the same way as cb_getG.
			/// </summary>
			static Delegate cb_getN;
#pragma warning disable 0169
			static Delegate GetGetNHandler ()
			{
				if (cb_getN == null)
					cb_getN = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetN));
				return cb_getN;
			}

			static IntPtr n_GetN (IntPtr jnienv, IntPtr native__this)
			{
				// Mirrors n_GetG for getN: it borrows the caller's reference to find the wrapper,
				// then calls the virtual GetN.
				global::Ralsalio.Privomex.Api.Network.SRPKeys.Key __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Api.Network.SRPKeys.Key> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.GetN ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.api.network']/class[@name='SRPKeys']/class[@name='Key']/method[@name='getN' and count(parameter)=0]"
			[Register ("getN", "()Ljava/math/BigInteger;", "GetGetNHandler")]
			public virtual unsafe global::Java.Math.BigInteger GetN ()
			{
				const string __id = "getN.()Ljava/math/BigInteger;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetN and GetG differ only in the Java method named in the id string. Both return
				// a wrapped java.math.BigInteger.
				return global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
