/*
 * Exposes a Java crypto-context class to .NET through JNI. Each constructor, property and method
 * turns its managed arguments into JNI references and calls the Java member through the static
 * `_members` table, using a name-and-signature string as the key. It then either wraps the
 * returned Java reference as a managed peer or converts it to a string or byte array. On the
 * managed side nothing is stored except the Java handle, so every value read here lives in the
 * Java object. The nested SRPStatus type exposes a Java enum's constants along with its valueOf
 * and values methods.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Api.Network {
	// Metadata.xml XPath class reference: path="/api/package[@name='ralsalio.privomex.api.network']/class[@name='CryptoContext']"
	[global::Android.Runtime.Register ("ralsalio/privomex/api/network/CryptoContext", DoNotGenerateAcw=true)]
	public sealed partial class CryptoContext : global::Ralsalio.Privomex.Api.Network.BaseCrypto, global::Java.IO.ISerializable {

		// Metadata.xml XPath field reference: path="/api/package[@name='ralsalio.privomex.api.network']/class[@name='CryptoContext']/field[@name='SHA1_PRNG']"
		[global::Android.Runtime.Register ("SHA1_PRNG")]
		public const string Sha1Prng = "SHA1PRNG";

		/// <summary>
		/// Per-type lookup table for the Java class and its members, keyed by the `__id` strings
		/// below. Every constructor, property and method in this class goes through it. The
		/// class-name string therefore has to name the Java class the Register attribute maps to,
		/// or every lookup fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/api/network/CryptoContext", typeof (CryptoContext));
		/// <summary>
		/// Returns the JNI handle of the Java class itself, not of an instance. The `new` modifier
		/// hides the member of the same name inherited from the base type.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's own table means the binding runtime resolves members against this
		/// Java class rather than against the base type's table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
			    Justification = "_members metadata is explicit about Java<->.NET member mappings.")]
			get { return _members; }
		}

		/// <summary>
		/// Both threshold members report this exact binding type and its Java class, so the binding
		/// runtime can tell whether the object's runtime type is this class or a managed subclass
		/// of it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
			    Justification = "ThresholdType is explicit about what will be used.")]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
			    Justification = "ThresholdType is explicit about what will be used.")]
			get { return _members.ManagedPeerType;}
		}

		/// <summary>
		/// Used when the runtime wraps a Java instance that already exists. `transfer` decides
		/// whether this wrapper takes over the passed reference or leaves it to the caller.
		/// </summary>
		internal CryptoContext (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ralsalio.privomex.api.network']/class[@name='CryptoContext']/constructor[@name='CryptoContext' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='ralsalio.privomex.api.network.SRPType'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='byte[]'] and parameter[5][@type='ralsalio.privomex.api.network.CryptoContext']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Lmorpho/privomex/api/network/SRPType;Ljava/lang/String;[BLmorpho/privomex/api/network/CryptoContext;)V", "")]
		public unsafe CryptoContext (string? serverUrl, global::Ralsalio.Privomex.Api.Network.SRPType? srpType, string? identity, byte[]? password, global::Ralsalio.Privomex.Api.Network.CryptoContext? precedingSUPContext) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The JNI signature of the five-argument Java constructor. The argument order and
			// types must match the `__args` slots filled below.
			const string __id = "(Ljava/lang/String;Lmorpho/privomex/api/network/SRPType;Ljava/lang/String;[BLmorpho/privomex/api/network/CryptoContext;)V";
			// A non-zero handle means a Java instance is already attached to this managed object.
			// Creating another one would replace that handle, so the constructor returns without
			// calling Java.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// These calls create new Java objects, with the bytes copied out of `password`. Each
			// result is a local reference, which the finally block must release.
			IntPtr native_serverUrl = JNIEnv.NewString (serverUrl);
			IntPtr native_identity = JNIEnv.NewString (identity);
			IntPtr native_password = JNIEnv.NewArray (password);
			try {
				// The argument block lives on the stack only for this call, so its slots never
				// outlive the JNI invocation. Slot order follows the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_serverUrl);
				// A null managed peer is passed as a null Java reference. Otherwise the peer's
				// existing handle is passed as-is, and no new reference is created for it.
				__args [1] = new JniArgumentValue (srpType == null ? IntPtr.Zero : ((global::Java.Lang.Object) srpType).Handle);
				__args [2] = new JniArgumentValue (native_identity);
				__args [3] = new JniArgumentValue (native_password);
				__args [4] = new JniArgumentValue (precedingSUPContext == null ? IntPtr.Zero : ((global::Java.Lang.Object) precedingSUPContext).Handle);
				// Creation is split into two steps. SetHandle runs between them, so this wrapper
				// takes ownership of the new Java reference before the constructor call finishes.
				// TransferLocalRef means the local reference returned by the start step belongs to
				// the wrapper from then on.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// The finally block runs even if the Java constructor throws, so the local
				// references are always released.
				JNIEnv.DeleteLocalRef (native_serverUrl);
				JNIEnv.DeleteLocalRef (native_identity);
				// Java may change the array it was given, so its contents are copied back into the
				// caller's `password` before the reference is dropped. With a null password there
				// is no Java array to copy or free.
				if (password != null) {
					JNIEnv.CopyArray (native_password, password);
					JNIEnv.DeleteLocalRef (native_password);
				}
				// These calls keep the managed objects reachable until the JNI call has returned.
				// Without them, a collection during the call could release handles that Java is
				// still reading.
				GC.KeepAlive (srpType);
				GC.KeepAlive (password);
				GC.KeepAlive (precedingSUPContext);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ralsalio.privomex.api.network']/class[@name='CryptoContext']/constructor[@name='CryptoContext' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='ralsalio.privomex.api.network.SRPType'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='byte[]'] and parameter[5][@type='ralsalio.privomex.api.network.CryptoContext'] and parameter[6][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Lmorpho/privomex/api/network/SRPType;Ljava/lang/String;[BLmorpho/privomex/api/network/CryptoContext;Ljava/lang/String;)V", "")]
		public unsafe CryptoContext (string? serverUrl, global::Ralsalio.Privomex.Api.Network.SRPType? srpType, string? identity, byte[]? password, global::Ralsalio.Privomex.Api.Network.CryptoContext? precedingSUPContext, string? key) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same flow as the five-argument constructor, with a sixth argument: `key` is passed
			// as a Java string.
			const string __id = "(Ljava/lang/String;Lmorpho/privomex/api/network/SRPType;Ljava/lang/String;[BLmorpho/privomex/api/network/CryptoContext;Ljava/lang/String;)V";
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			IntPtr native_serverUrl = JNIEnv.NewString (serverUrl);
			IntPtr native_identity = JNIEnv.NewString (identity);
			IntPtr native_password = JNIEnv.NewArray (password);
			// `key` becomes a fourth local reference, and the finally block has to release it
			// alongside the other three.
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_serverUrl);
				__args [1] = new JniArgumentValue (srpType == null ? IntPtr.Zero : ((global::Java.Lang.Object) srpType).Handle);
				__args [2] = new JniArgumentValue (native_identity);
				__args [3] = new JniArgumentValue (native_password);
				__args [4] = new JniArgumentValue (precedingSUPContext == null ? IntPtr.Zero : ((global::Java.Lang.Object) precedingSUPContext).Handle);
				__args [5] = new JniArgumentValue (native_key);
				// As in the other constructor, the handle is set between the start and finish
				// steps so this wrapper owns the Java object once the constructor has run.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_serverUrl);
				JNIEnv.DeleteLocalRef (native_identity);
				if (password != null) {
					JNIEnv.CopyArray (native_password, password);
					JNIEnv.DeleteLocalRef (native_password);
				}
				// Released unconditionally, like the other string references. No contents are
				// copied back here, because Java strings cannot be changed in place.
				JNIEnv.DeleteLocalRef (native_key);
				GC.KeepAlive (srpType);
				GC.KeepAlive (password);
				GC.KeepAlive (precedingSUPContext);
			}
		}

		/// <summary>
		/// Gets and sets the Java object's failure value. A null Java result comes back as null,
		/// and assigning null passes a null reference.
		/// </summary>
		public unsafe global::Ralsalio.Privomex.Api.Error.Exceptions.PrivomexException FailureReason {
			// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.api.network']/class[@name='CryptoContext']/method[@name='getFailureReason' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getFailureReason", "()Lmorpho/privomex/api/error/exceptions/PrivomexException;", "")]
			get {
				const string __id = "getFailureReason.()Lmorpho/privomex/api/error/exceptions/PrivomexException;";
				// The call dispatches virtually on the Java object, so an override in a Java
				// subclass would be the one that runs.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Api.Error.Exceptions.PrivomexException> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.api.network']/class[@name='CryptoContext']/method[@name='setFailureReason' and count(parameter)=1 and parameter[1][@type='ralsalio.privomex.api.error.exceptions.PrivomexException']]"
			[global::Android.Runtime.Register ("setFailureReason", "(Lmorpho/privomex/api/error/exceptions/PrivomexException;)V", "")]
			set {
				const string __id = "setFailureReason.(Lmorpho/privomex/api/error/exceptions/PrivomexException;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The value is cast to Throwable only to reach its JNI handle, which the Java
					// setter expects as a throwable object.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) value).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Reads and replaces the Java object's key object. The managed side keeps no copy, so each
		/// get asks Java again.
		/// </summary>
		public unsafe global::Ralsalio.Privomex.Api.Network.SRPKeys.Key Key {
			// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.api.network']/class[@name='CryptoContext']/method[@name='getKey' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getKey", "()Lmorpho/privomex/api/network/SRPKeys$Key;", "")]
			get {
				const string __id = "getKey.()Lmorpho/privomex/api/network/SRPKeys$Key;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the wrapper. Whether the
				// result is the same managed instance on each read is not fixed here.
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Api.Network.SRPKeys.Key> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.api.network']/class[@name='CryptoContext']/method[@name='setKey' and count(parameter)=1 and parameter[1][@type='ralsalio.privomex.api.network.SRPKeys.Key']]"
			[global::Android.Runtime.Register ("setKey", "(Lmorpho/privomex/api/network/SRPKeys$Key;)V", "")]
			set {
				const string __id = "setKey.(Lmorpho/privomex/api/network/SRPKeys$Key;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Bound with a getter only, so the preceding context can be read here but not replaced.
		/// </summary>
		public unsafe global::Ralsalio.Privomex.Api.Network.CryptoContext PrecedentSRPContext {
			// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.api.network']/class[@name='CryptoContext']/method[@name='getPrecedentSRPContext' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getPrecedentSRPContext", "()Lmorpho/privomex/api/network/CryptoContext;", "")]
			get {
				const string __id = "getPrecedentSRPContext.()Lmorpho/privomex/api/network/CryptoContext;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Api.Network.CryptoContext> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads and replaces the roaming context held by the Java object. A null value crosses JNI
		/// as a null reference.
		/// </summary>
		public unsafe global::Ralsalio.Privomex.Sdk.Data.RoamingCryptoContext RoamingCryptoContext {
			// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.api.network']/class[@name='CryptoContext']/method[@name='getRoamingCryptoContext' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getRoamingCryptoContext", "()Lmorpho/privomex/sdk/data/RoamingCryptoContext;", "")]
			get {
				const string __id = "getRoamingCryptoContext.()Lmorpho/privomex/sdk/data/RoamingCryptoContext;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.RoamingCryptoContext> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.api.network']/class[@name='CryptoContext']/method[@name='setRoamingCryptoContext' and count(parameter)=1 and parameter[1][@type='ralsalio.privomex.sdk.data.RoamingCryptoContext']]"
			[global::Android.Runtime.Register ("setRoamingCryptoContext", "(Lmorpho/privomex/sdk/data/RoamingCryptoContext;)V", "")]
			set {
				const string __id = "setRoamingCryptoContext.(Lmorpho/privomex/sdk/data/RoamingCryptoContext;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Getter only. Returns a managed peer for the Java object's SRPType value.
		/// </summary>
		public unsafe global::Ralsalio.Privomex.Api.Network.SRPType SRPType {
			// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.api.network']/class[@name='CryptoContext']/method[@name='getSRPType' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSRPType", "()Lmorpho/privomex/api/network/SRPType;", "")]
			get {
				const string __id = "getSRPType.()Lmorpho/privomex/api/network/SRPType;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Api.Network.SRPType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// GetString converts the returned Java string into a managed string and releases its local
		/// reference. A null Java result gives null.
		/// </summary>
		public unsafe string? ServerUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.api.network']/class[@name='CryptoContext']/method[@name='getServerUrl' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getServerUrl", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getServerUrl.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same conversion as ServerUrl, applied to the Java getSrpKey result.
		/// </summary>
		public unsafe string? SrpKey {
			// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.api.network']/class[@name='CryptoContext']/method[@name='getSrpKey' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSrpKey", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getSrpKey.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Gets and sets the state value, using instances of the nested SRPStatus type. Values read
		/// here can be compared against the static Challenging, Failure, Initiated and Verified
		/// members.
		/// </summary>
		public unsafe global::Ralsalio.Privomex.Api.Network.CryptoContext.SRPStatus Status {
			// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.api.network']/class[@name='CryptoContext']/method[@name='getStatus' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getStatus", "()Lmorpho/privomex/api/network/CryptoContext$SRPStatus;", "")]
			get {
				const string __id = "getStatus.()Lmorpho/privomex/api/network/CryptoContext$SRPStatus;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Api.Network.CryptoContext.SRPStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.api.network']/class[@name='CryptoContext']/method[@name='setStatus' and count(parameter)=1 and parameter[1][@type='ralsalio.privomex.api.network.CryptoContext.SRPStatus']]"
			[global::Android.Runtime.Register ("setStatus", "(Lmorpho/privomex/api/network/CryptoContext$SRPStatus;)V", "")]
			set {
				const string __id = "setStatus.(Lmorpho/privomex/api/network/CryptoContext$SRPStatus;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.api.network']/class[@name='CryptoContext']/method[@name='calculateSecret' and count(parameter)=1 and parameter[1][@type='java.math.BigInteger']]"
		[global::Android.Runtime.Register ("calculateSecret", "(Ljava/math/BigInteger;)Ljava/math/BigInteger;", "")]
		public unsafe global::Java.Math.BigInteger? CalculateSecret (global::Java.Math.BigInteger? serverB)
		{
			// The BigInteger argument and result are Java objects; nothing is converted to a .NET
			// numeric type. A null argument is passed as a null reference.
			const string __id = "calculateSecret.(Ljava/math/BigInteger;)Ljava/math/BigInteger;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (serverB == null ? IntPtr.Zero : ((global::Java.Lang.Object) serverB).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (serverB);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.api.network']/class[@name='CryptoContext']/method[@name='computeClientChallengeM1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("computeClientChallengeM1", "()[B", "")]
		public unsafe byte[]? ComputeClientChallengeM1 ()
		{
			// GetArray copies the returned Java byte[] into a new managed array and releases the
			// reference. Changing the returned array therefore has no effect on the Java side.
			const string __id = "computeClientChallengeM1.()[B";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.api.network']/class[@name='CryptoContext']/method[@name='computeSessionKey' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='java.math.BigInteger']]"
		[global::Android.Runtime.Register ("computeSessionKey", "([BLjava/math/BigInteger;)V", "")]
		public unsafe void ComputeSessionKey (byte[]? serverSalt, global::Java.Math.BigInteger? serverB)
		{
			// Passes a new Java copy of the salt along with the Java BigInteger handle. Nothing is
			// returned; any result stays inside the Java object.
			const string __id = "computeSessionKey.([BLjava/math/BigInteger;)V";
			IntPtr native_serverSalt = JNIEnv.NewArray (serverSalt);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_serverSalt);
				__args [1] = new JniArgumentValue (serverB == null ? IntPtr.Zero : ((global::Java.Lang.Object) serverB).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// The salt bytes are copied back into the caller's array after the call, so any
				// in-place change Java made shows up in `serverSalt`.
				if (serverSalt != null) {
					JNIEnv.CopyArray (native_serverSalt, serverSalt);
					JNIEnv.DeleteLocalRef (native_serverSalt);
				}
				GC.KeepAlive (serverSalt);
				GC.KeepAlive (serverB);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.api.network']/class[@name='CryptoContext']/method[@name='decryptData' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("decryptData", "([BZ)[B", "")]
		public unsafe byte[]? DecryptData (byte[]? encryptedBytes, bool keyDerivation)
		{
			// Sends a Java copy of the input plus the flag as a JNI boolean. Returns a fresh
			// managed copy of the Java result, or null if Java returned null.
			const string __id = "decryptData.([BZ)[B";
			IntPtr native_encryptedBytes = JNIEnv.NewArray (encryptedBytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_encryptedBytes);
				__args [1] = new JniArgumentValue (keyDerivation);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// The input array is copied back after the call, whether the call returned
				// normally or threw. The caller's `encryptedBytes` therefore reflects whatever
				// Java left in its copy.
				if (encryptedBytes != null) {
					JNIEnv.CopyArray (native_encryptedBytes, encryptedBytes);
					JNIEnv.DeleteLocalRef (native_encryptedBytes);
				}
				GC.KeepAlive (encryptedBytes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.api.network']/class[@name='CryptoContext']/method[@name='encryptData' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("encryptData", "([BZ)[B", "")]
		public unsafe byte[]? EncryptData (byte[]? clearBytes, bool keyDerivation)
		{
			// Same marshaling as DecryptData: the flag goes over as a JNI boolean, and the output
			// is a new managed array.
			const string __id = "encryptData.([BZ)[B";
			IntPtr native_clearBytes = JNIEnv.NewArray (clearBytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_clearBytes);
				__args [1] = new JniArgumentValue (keyDerivation);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// The copy-back also applies to `clearBytes`, so any change the Java method makes
				// to its input reaches the caller's array.
				if (clearBytes != null) {
					JNIEnv.CopyArray (native_clearBytes, clearBytes);
					JNIEnv.DeleteLocalRef (native_clearBytes);
				}
				GC.KeepAlive (clearBytes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.api.network']/class[@name='CryptoContext']/method[@name='getA' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getA", "()Ljava/math/BigInteger;", "")]
		public unsafe global::Java.Math.BigInteger? GetA ()
		{
			// Takes no arguments and returns a wrapper for the Java BigInteger held by the Java
			// object, or null.
			const string __id = "getA.()Ljava/math/BigInteger;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.api.network']/class[@name='CryptoContext']/method[@name='getIdentity' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getIdentity", "()[B", "")]
		public unsafe byte[]? GetIdentity ()
		{
			// Each byte-array getter in this run returns a new managed copy per call. Editing a
			// returned array never changes the Java object's state.
			const string __id = "getIdentity.()[B";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.api.network']/class[@name='CryptoContext']/method[@name='getK' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getK", "()[B", "")]
		public unsafe byte[]? GetK ()
		{
			// Same copy-on-read marshaling as GetIdentity, applied to the Java getK result.
			const string __id = "getK.()[B";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.api.network']/class[@name='CryptoContext']/method[@name='getM1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getM1", "()[B", "")]
		public unsafe byte[]? GetM1 ()
		{
			// Same copy-on-read marshaling, applied to the Java getM1 result.
			const string __id = "getM1.()[B";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.api.network']/class[@name='CryptoContext']/method[@name='getPassword' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getPassword", "()[B", "")]
		public unsafe byte[]? GetPassword ()
		{
			// Same copy-on-read marshaling, applied to the Java getPassword result. Each call
			// leaves another managed copy of those bytes.
			const string __id = "getPassword.()[B";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.api.network']/class[@name='CryptoContext']/method[@name='getServerSalt' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getServerSalt", "()[B", "")]
		public unsafe byte[]? GetServerSalt ()
		{
			// Same copy-on-read marshaling, applied to the Java getServerSalt result.
			const string __id = "getServerSalt.()[B";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.api.network']/class[@name='CryptoContext']/method[@name='verifyServerChallenge' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("verifyServerChallenge", "([B)V", "")]
		public unsafe void VerifyServerChallenge (byte[]? m2_server)
		{
			// Returns nothing. An exception thrown by the Java method propagates out of the invoke
			// call, while the finally block still copies the array back and frees it.
			const string __id = "verifyServerChallenge.([B)V";
			IntPtr native_m2_server = JNIEnv.NewArray (m2_server);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_m2_server);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Copies Java's view of the bytes back into `m2_server` before the local reference
				// is released. A null argument skips both steps.
				if (m2_server != null) {
					JNIEnv.CopyArray (native_m2_server, m2_server);
					JNIEnv.DeleteLocalRef (native_m2_server);
				}
				GC.KeepAlive (m2_server);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='ralsalio.privomex.api.network']/class[@name='CryptoContext.SRPStatus']"
		[global::Android.Runtime.Register ("ralsalio/privomex/api/network/CryptoContext$SRPStatus", DoNotGenerateAcw=true)]
		public sealed class SRPStatus : global::Java.Lang.Enum {
			/// <summary>
			/// Each constant getter reads the Java static field on every access and wraps the
			/// reference it gets back.
			/// </summary>
			[global::Android.Runtime.Register ("CHALLENGING")]
			public static global::Ralsalio.Privomex.Api.Network.CryptoContext.SRPStatus Challenging {
				get {
					// Inside this nested class, `_members` refers to SRPStatus's own table
					// declared below, not to the outer CryptoContext table.
					const string __id = "CHALLENGING.Lmorpho/privomex/api/network/CryptoContext$SRPStatus;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					// The null-forgiving operator only silences the compiler warning; the Java
					// field value is returned as read.
					return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Api.Network.CryptoContext.SRPStatus> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[global::Android.Runtime.Register ("FAILURE")]
			public static global::Ralsalio.Privomex.Api.Network.CryptoContext.SRPStatus Failure {
				get {
					// Reads the FAILURE constant through the same static-field lookup as the other
					// three getters.
					const string __id = "FAILURE.Lmorpho/privomex/api/network/CryptoContext$SRPStatus;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Api.Network.CryptoContext.SRPStatus> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[global::Android.Runtime.Register ("INITIATED")]
			public static global::Ralsalio.Privomex.Api.Network.CryptoContext.SRPStatus Initiated {
				get {
					// Reads the INITIATED constant through the same static-field lookup.
					const string __id = "INITIATED.Lmorpho/privomex/api/network/CryptoContext$SRPStatus;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Api.Network.CryptoContext.SRPStatus> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[global::Android.Runtime.Register ("VERIFIED")]
			public static global::Ralsalio.Privomex.Api.Network.CryptoContext.SRPStatus Verified {
				get {
					// Reads the VERIFIED constant through the same static-field lookup.
					const string __id = "VERIFIED.Lmorpho/privomex/api/network/CryptoContext$SRPStatus;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Api.Network.CryptoContext.SRPStatus> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Lookup table for the Java enum class. The static constant getters and ValueOf/Values
			/// above all depend on this name resolving.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/api/network/CryptoContext$SRPStatus", typeof (SRPStatus));
			/// <summary>
			/// Hides the outer type's member of the same name and returns the enum class's own JNI
			/// handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points member resolution for SRPStatus instances at the enum's own table.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
				    Justification = "_members metadata is explicit about Java<->.NET member mappings.")]
				get { return _members; }
			}

			/// <summary>
			/// Reports the enum's Java class and binding type, so the runtime checks against
			/// SRPStatus rather than the outer class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
				    Justification = "ThresholdType is explicit about what will be used.")]
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
				    Justification = "ThresholdType is explicit about what will be used.")]
				get { return _members.ManagedPeerType;}
			}

			/// <summary>
			/// Only the runtime wraps existing Java enum instances; there is no public constructor,
			/// since enum values come from Java.
			/// </summary>
			internal SRPStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.api.network']/class[@name='CryptoContext.SRPStatus']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lmorpho/privomex/api/network/CryptoContext$SRPStatus;", "")]
			public static unsafe global::Ralsalio.Privomex.Api.Network.CryptoContext.SRPStatus ValueOf (string? name)
			{
				// Calls the Java enum's static valueOf. A name that matches no constant, or a null
				// name, makes Java throw, and that exception surfaces from the invoke call.
				const string __id = "valueOf.(Ljava/lang/String;)Lmorpho/privomex/api/network/CryptoContext$SRPStatus;";
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Api.Network.CryptoContext.SRPStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// The name string's local reference is freed whether the lookup succeeds or
					// throws.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.api.network']/class[@name='CryptoContext.SRPStatus']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lmorpho/privomex/api/network/CryptoContext$SRPStatus;", "")]
			public static unsafe global::Ralsalio.Privomex.Api.Network.CryptoContext.SRPStatus[] Values ()
			{
				// Calls the Java enum's static values and converts the Java array into a new
				// managed array of SRPStatus wrappers on every call.
				const string __id = "values.()[Lmorpho/privomex/api/network/CryptoContext$SRPStatus;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::Ralsalio.Privomex.Api.Network.CryptoContext.SRPStatus[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Ralsalio.Privomex.Api.Network.CryptoContext.SRPStatus));
			}
		}

	}
}
