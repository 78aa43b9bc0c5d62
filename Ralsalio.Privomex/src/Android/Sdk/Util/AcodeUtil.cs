/*
 * Lets .NET code call a Java QR code utility class and its nested data classes over JNI.
 * DecodeQrCodeData turns a scanned string into a QrCodeData object, and static factories on
 * QrCodeData and QRCodeDataEnhanced build the same objects from activation codes, host URLs and an
 * optional transcipherKey byte array. Each type keeps a static JniPeerMembers table bound to its
 * Java class. Every managed member turns its arguments into JNI local references, invokes the Java
 * member through that table, wraps the result and deletes the local references in a finally block.
 * Calls also run the other way: Register attributes name handler methods that lazily create and
 * cache delegates in static fields, so a Java call to a getter overridden in a managed subclass
 * reaches an n_ callback and then the managed override.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Android.Sdk.Util {
	// Metadata.xml XPath class reference: path="/api/package[@name='ralsalio.privomex.android.sdk.util']/class[@name='AcodeUtil']"
	[global::Android.Runtime.Register ("ralsalio/privomex/android/sdk/util/AcodeUtil", DoNotGenerateAcw=true)]
	public class AcodeUtil : global::Java.Lang.Object {

		/// <summary>
		/// Raw JNI handle of the Java class behind this wrapper, borrowed from the _members table
		/// rather than created here, so callers use it without deleting it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the Java.Lang.Object base this class's member table, so the JNI helpers it
			// calls resolve names and signatures against this Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Java class handle paired with ThresholdType below; both come from the same _members
			// table, so they always name the same class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// The managed type registered with _members, which is AcodeUtil itself and not the
			// runtime type of a subclass instance.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wrapping constructor for a Java object that already exists: it adopts the reference
		/// according to transfer and runs no Java constructor.
		/// </summary>
		protected AcodeUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ralsalio.privomex.android.sdk.util']/class[@name='AcodeUtil']/constructor[@name='AcodeUtil' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AcodeUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when this managed object was created to stand for an
			// existing Java object, so creating a second Java instance is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// "()V" is the JNI signature of the Java no-argument constructor.
			const string __id = "()V";
			// Passing the runtime type rather than AcodeUtil lets a managed subclass be matched to
			// its own Java class; the result is a local reference.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The handle is bound before FinishCreateInstance so the managed peer is attached
			// while the Java constructor runs; TransferLocalRef hands the local reference over to
			// this object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes the two-step construction with the same signature and argument list used
			// to start it.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.util']/class[@name='AcodeUtil']/method[@name='decodeQrCodeData' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("decodeQrCodeData", "(Ljava/lang/String;)Lmorpho/privomex/android/sdk/util/AcodeUtil$QrCodeData;", "")]
		public static unsafe AcodeUtil.QrCodeData DecodeQrCodeData (string qrCodeDataString)
		{
			// Java local reference for the argument; the finally block frees it on every path,
			// including when the Java call throws.
			IntPtr native_qrCodeDataString = JNIEnv.NewString (qrCodeDataString);
			try {
				// One-slot argument buffer on the stack, valid only for the duration of this call,
				// which is why the method is unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_qrCodeDataString);
				// The member key joins the Java method name and its JNI signature with a dot: one
				// String in, one QrCodeData object out.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("decodeQrCodeData.(Ljava/lang/String;)Lmorpho/privomex/android/sdk/util/AcodeUtil$QrCodeData;", __args);
				// Wraps the returned local reference in a QrCodeData peer that takes ownership of
				// it; the trailing ! only silences the nullable check and adds no runtime test.
				return global::Java.Lang.Object.GetObject<AcodeUtil.QrCodeData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_qrCodeDataString);
			}
		}

		/// <summary>
		/// Per-class JNI lookup table binding the Java class name to AcodeUtil; every member of
		/// this class resolves its Java counterpart through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/android/sdk/util/AcodeUtil", typeof (AcodeUtil));

		// Metadata.xml XPath class reference: path="/api/package[@name='ralsalio.privomex.android.sdk.util']/class[@name='AcodeUtil.QrCodeData']"
		[global::Android.Runtime.Register ("ralsalio/privomex/android/sdk/util/AcodeUtil$QrCodeData", DoNotGenerateAcw=true)]
		public class QrCodeData : global::Java.Lang.Object, global::Java.IO.ISerializable {
			// Metadata.xml XPath class reference: path="/api/package[@name='ralsalio.privomex.android.sdk.util']/class[@name='AcodeUtil.QrCodeData.Kind']"
			[global::Android.Runtime.Register ("ralsalio/privomex/android/sdk/util/AcodeUtil$QrCodeData$Kind", DoNotGenerateAcw=true)]
			public sealed class Kind : global::Java.Lang.Enum {
				// Metadata.xml XPath field reference: path="/api/package[@name='ralsalio.privomex.android.sdk.util']/class[@name='AcodeUtil.QrCodeData.Kind']/field[@name='A']"
				[Register ("a")]
				public static AcodeUtil.QrCodeData.Kind A {
					// Each read looks up the Java static field named in the key below and wraps
					// the returned local reference as a Kind.
					get {
						const string __id = "a.Lmorpho/privomex/android/sdk/util/AcodeUtil$QrCodeData$Kind;";
						var __v = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<AcodeUtil.QrCodeData.Kind> (__v.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='ralsalio.privomex.android.sdk.util']/class[@name='AcodeUtil.QrCodeData.Kind']/field[@name='B']"
				[Register ("b")]
				public static AcodeUtil.QrCodeData.Kind B {
					// Same lookup as A, against Java static field b.
					get {
						const string __id = "b.Lmorpho/privomex/android/sdk/util/AcodeUtil$QrCodeData$Kind;";
						var __v = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<AcodeUtil.QrCodeData.Kind> (__v.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='ralsalio.privomex.android.sdk.util']/class[@name='AcodeUtil.QrCodeData.Kind']/field[@name='C']"
				[Register ("c")]
				public static AcodeUtil.QrCodeData.Kind C {
					// Same lookup as A, against Java static field c.
					get {
						const string __id = "c.Lmorpho/privomex/android/sdk/util/AcodeUtil$QrCodeData$Kind;";
						var __v = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<AcodeUtil.QrCodeData.Kind> (__v.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='ralsalio.privomex.android.sdk.util']/class[@name='AcodeUtil.QrCodeData.Kind']/field[@name='D']"
				[Register ("d")]
				public static AcodeUtil.QrCodeData.Kind D {
					// Same lookup as A, against Java static field d.
					get {
						const string __id = "d.Lmorpho/privomex/android/sdk/util/AcodeUtil$QrCodeData$Kind;";
						var __v = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<AcodeUtil.QrCodeData.Kind> (__v.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Class handle of the nested enum; it differs from the outer class's one because
				/// each type reads its own _members.
				/// </summary>
				internal static IntPtr class_ref {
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

				/// <summary>
				/// Internal, so only the binding layer wraps Java constants; managed code cannot
				/// add Kind values, in keeping with Java enums having a fixed set.
				/// </summary>
				internal Kind (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				/// <summary>
				/// Member table for the enum's Java class, used by the constant getters above and
				/// by ValueOf and Values below.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/android/sdk/util/AcodeUtil$QrCodeData$Kind", typeof (Kind));
				// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.util']/class[@name='AcodeUtil.QrCodeData.Kind']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("valueOf", "(Ljava/lang/String;)Lmorpho/privomex/android/sdk/util/AcodeUtil$QrCodeData$Kind;", "")]
				public static unsafe AcodeUtil.QrCodeData.Kind ValueOf (string name)
				{
					// Java's Enum.valueOf matches the constant's Java name exactly and throws
					// IllegalArgumentException when none matches. The registered names here are
					// lowercase (a, b, c, d), so passing the C# property name "A" does not match.
					IntPtr native_name = JNIEnv.NewString (name);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_name);
						var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lmorpho/privomex/android/sdk/util/AcodeUtil$QrCodeData$Kind;", __args);
						return global::Java.Lang.Object.GetObject<AcodeUtil.QrCodeData.Kind> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
						JNIEnv.DeleteLocalRef (native_name);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.util']/class[@name='AcodeUtil.QrCodeData.Kind']/method[@name='values' and count(parameter)=0]"
				[Register ("values", "()[Lmorpho/privomex/android/sdk/util/AcodeUtil$QrCodeData$Kind;", "")]
				public static unsafe AcodeUtil.QrCodeData.Kind[] Values ()
				{
					// Java's values() returns a new array in declaration order; GetArray turns it
					// into a managed Kind[] and releases the local reference.
					const string __id = "values.()[Lmorpho/privomex/android/sdk/util/AcodeUtil$QrCodeData$Kind;";
					try {
						var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
						return (AcodeUtil.QrCodeData.Kind[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (AcodeUtil.QrCodeData.Kind));
					} finally {
					}
				}

			}
			/// <summary>
			/// Cached marshalling delegate for Java calls of getActivationCode; it stays null until
			/// the handler named in the Register attribute on ActivationCode is first requested.
			/// </summary>
			static Delegate? cb_getActivationCode;
#pragma warning disable 0169
			/// <summary>
			/// Builds the delegate on first request and reuses it afterwards;
			/// JNINativeWrapper.CreateDelegate wraps n_GetActivationCode for use at the JNI
			/// boundary.
			/// </summary>
			static Delegate GetGetActivationCodeHandler ()
			{
				if (cb_getActivationCode == null)
					cb_getActivationCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetActivationCode);
				return cb_getActivationCode;
			}

			/// <summary>
			/// Runs when Java calls getActivationCode on an object whose managed peer overrides
			/// ActivationCode. It finds that peer, reads the property and returns a new Java string
			/// local reference to the caller.
			/// </summary>
			static IntPtr n_GetActivationCode (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer, because the this reference belongs to the JNI caller and must not
				// be released by the wrapper.
				AcodeUtil.QrCodeData __this = global::Java.Lang.Object.GetObject<AcodeUtil.QrCodeData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.NewString (__this.ActivationCode);
			}
#pragma warning restore 0169

			/// <summary>
			/// Reads and writes the Java instance field calmezoServerUrl directly, without going
			/// through any getter; being protected, only subclasses can reach it.
			/// </summary>
			[global::Android.Runtime.Register ("calmezoServerUrl")]
			protected string CalmezoServerUrl {
				get {
					const string __id = "calmezoServerUrl.Ljava/lang/String;";
					// The field read yields a local reference that GetString converts and then
					// releases.
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
				set {
					const string __id = "calmezoServerUrl.Ljava/lang/String;";
					// The Java field holds its own reference to the string once set, so deleting
					// this local reference afterwards does not clear the field.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Cached delegate for Java calls of getServerUrl, created by the handler below.
			/// </summary>
			static Delegate? cb_getServerUrl;
#pragma warning disable 0169
			static Delegate GetGetServerUrlHandler ()
			{
				if (cb_getServerUrl == null)
					cb_getServerUrl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetServerUrl);
				return cb_getServerUrl;
			}

			/// <summary>
			/// Routes a Java call of getServerUrl to the managed ServerUrl property of the peer and
			/// returns the result as a new Java string.
			/// </summary>
			static IntPtr n_GetServerUrl (IntPtr jnienv, IntPtr native__this)
			{
				AcodeUtil.QrCodeData __this = global::Java.Lang.Object.GetObject<AcodeUtil.QrCodeData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.NewString (__this.ServerUrl);
			}
#pragma warning restore 0169

			/// <summary>
			/// Direct access to the Java byte[] field transcipherKey, typed as a nullable list.
			/// </summary>
			[global::Android.Runtime.Register ("transcipherKey")]
			protected IList<byte>? TranscipherKey {
				get {
					const string __id = "transcipherKey.[B";
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					// FromJniHandle takes over the local reference produced by the field read.
					return JavaArray<byte>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "transcipherKey.[B";
					// Converts the list into a Java array reference for the field store; that
					// local reference is released once the field holds the array.
					IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Cached delegate for Java calls of generateStringForRoaming.
			/// </summary>
			static Delegate? cb_generateStringForRoaming;
#pragma warning disable 0169
			static Delegate GetGenerateStringForRoamingHandler ()
			{
				if (cb_generateStringForRoaming == null)
					cb_generateStringForRoaming = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GenerateStringForRoaming);
				return cb_generateStringForRoaming;
			}

			/// <summary>
			/// Routes a Java call of generateStringForRoaming to the managed method and returns its
			/// result as a new Java string.
			/// </summary>
			static IntPtr n_GenerateStringForRoaming (IntPtr jnienv, IntPtr native__this)
			{
				AcodeUtil.QrCodeData __this = global::Java.Lang.Object.GetObject<AcodeUtil.QrCodeData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.NewString (__this.GenerateStringForRoaming ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached delegate for Java calls of getKind.
			/// </summary>
			static Delegate? cb_getKind;
#pragma warning disable 0169
			static Delegate GetGetKindHandler ()
			{
				if (cb_getKind == null)
					cb_getKind = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetKind);
				return cb_getKind;
			}

			static IntPtr n_GetKind (IntPtr jnienv, IntPtr native__this)
			{
				AcodeUtil.QrCodeData __this = global::Java.Lang.Object.GetObject<AcodeUtil.QrCodeData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// ToLocalJniHandle gives Java a new local reference to the Kind's Java object,
				// while the managed peer keeps its own handle.
				return JNIEnv.ToLocalJniHandle (__this.GetKind ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Class handle for QrCodeData, read from this class's own _members.
			/// </summary>
			internal static IntPtr class_ref {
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

			/// <summary>
			/// Wrapping constructor; QRCodeDataEnhanced also chains to it, passing a zero handle.
			/// </summary>
			protected QrCodeData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// new hides the outer AcodeUtil._members, which the nested class could otherwise see,
			/// and binds QrCodeData to its own Java class.
			/// </summary>
			static new readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/android/sdk/util/AcodeUtil$QrCodeData", typeof (QrCodeData));
			// Metadata.xml XPath constructor reference: path="/api/package[@name='ralsalio.privomex.android.sdk.util']/class[@name='AcodeUtil.QrCodeData']/constructor[@name='AcodeUtil.QrCodeData' and count(parameter)=3 and parameter[1][@type='AcodeUtil.QrCodeData.Kind'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
			[Register (".ctor", "(Lmorpho/privomex/android/sdk/util/AcodeUtil$QrCodeData$Kind;Ljava/lang/String;Ljava/lang/String;)V", "")]
			protected unsafe QrCodeData (AcodeUtil.QrCodeData.Kind kind, string activationCode, string calmezoServerUrl) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Already bound to an existing Java object, so no new one is built.
				if (Handle != IntPtr.Zero)
					return;

				IntPtr native_activationCode = JNIEnv.NewString (activationCode);
				IntPtr native_calmezoServerUrl = JNIEnv.NewString (calmezoServerUrl);
				try {
					const string __id = "(Lmorpho/privomex/android/sdk/util/AcodeUtil$QrCodeData$Kind;Ljava/lang/String;Ljava/lang/String;)V";
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					// A null kind becomes a Java null argument. Its handle is borrowed rather than
					// newly created, so only the two string references are deleted in finally.
					__args [0] = new JniArgumentValue ((kind == null) ? IntPtr.Zero : ((global::Java.Lang.Object) kind).Handle);
					__args [1] = new JniArgumentValue (native_activationCode);
					__args [2] = new JniArgumentValue (native_calmezoServerUrl);
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_activationCode);
					JNIEnv.DeleteLocalRef (native_calmezoServerUrl);
					// Keeps kind reachable until the Java constructor returns, so the handle
					// placed in the argument buffer stays valid.
					GC.KeepAlive (kind);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.util']/class[@name='AcodeUtil.QrCodeData']/method[@name='getActivationCode' and count(parameter)=0]"
			public virtual unsafe string ActivationCode {
				// The third Register argument names GetGetActivationCodeHandler, which links Java
				// calls of getActivationCode to n_GetActivationCode when a managed subclass
				// overrides this property.
				[Register ("getActivationCode", "()Ljava/lang/String;", "GetGetActivationCodeHandler")]
				get {
					const string __id = "getActivationCode.()Ljava/lang/String;";
					try {
						// InvokeVirtualObjectMethod chooses a virtual or a non-virtual JNI call
						// depending on whether the instance's type is the declaring peer type. An
						// override that calls base therefore reaches the Java implementation
						// instead of looping back into itself.
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.util']/class[@name='AcodeUtil.QrCodeData']/method[@name='getServerUrl' and count(parameter)=0]"
			public virtual unsafe string ServerUrl {
				// Registered for getServerUrl. This getter does not read the calmezoServerUrl
				// field; what getServerUrl returns is decided on the Java side.
				[Register ("getServerUrl", "()Ljava/lang/String;", "GetGetServerUrlHandler")]
				get {
					const string __id = "getServerUrl.()Ljava/lang/String;";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.util']/class[@name='AcodeUtil.QrCodeData']/method[@name='generateStringForRoaming' and count(parameter)=0]"
			[Register ("generateStringForRoaming", "()Ljava/lang/String;", "GetGenerateStringForRoamingHandler")]
			public virtual unsafe string GenerateStringForRoaming ()
			{
				// Calls the Java method; GetString converts the result and releases its local
				// reference.
				const string __id = "generateStringForRoaming.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.util']/class[@name='AcodeUtil.QrCodeData']/method[@name='getKind' and count(parameter)=0]"
			[Register ("getKind", "()Lmorpho/privomex/android/sdk/util/AcodeUtil$QrCodeData$Kind;", "GetGetKindHandler")]
			public virtual unsafe AcodeUtil.QrCodeData.Kind GetKind ()
			{
				// The result is not marked with !, so callers should allow for a null Kind.
				const string __id = "getKind.()Lmorpho/privomex/android/sdk/util/AcodeUtil$QrCodeData$Kind;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<AcodeUtil.QrCodeData.Kind> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for Java calls of getTranscipherKey.
			/// </summary>
			static Delegate? cb_getTranscipherKey;
#pragma warning disable 0169
			static Delegate GetGetTranscipherKeyHandler ()
			{
				if (cb_getTranscipherKey == null)
					cb_getTranscipherKey = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTranscipherKey);
				return cb_getTranscipherKey;
			}

			static IntPtr n_GetTranscipherKey (IntPtr jnienv, IntPtr native__this)
			{
				AcodeUtil.QrCodeData __this = global::Java.Lang.Object.GetObject<AcodeUtil.QrCodeData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// NewArray builds a Java byte array from the managed array returned by the
				// override and hands it to Java as a local reference.
				return JNIEnv.NewArray (__this.GetTranscipherKey ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.util']/class[@name='AcodeUtil.QrCodeData']/method[@name='getTranscipherKey' and count(parameter)=0]"
			[Register ("getTranscipherKey", "()[B", "GetGetTranscipherKeyHandler")]
			public virtual unsafe byte[] GetTranscipherKey ()
			{
				// GetArray converts the returned Java byte[] into a managed byte[] and releases
				// the local reference.
				const string __id = "getTranscipherKey.()[B";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.util']/class[@name='AcodeUtil.QrCodeData']/method[@name='newActivationCode' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[Register ("newActivationCode", "(Ljava/lang/String;Ljava/lang/String;)Lmorpho/privomex/android/sdk/util/AcodeUtil$QrCodeData;", "")]
			public static unsafe AcodeUtil.QrCodeData NewActivationCode (string activationCode, string hostURL)
			{
				// Static Java factory taking an activation code and a host URL; the finally block
				// deletes both string references even if the call throws.
				IntPtr native_activationCode = JNIEnv.NewString (activationCode);
				IntPtr native_hostURL = JNIEnv.NewString (hostURL);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_activationCode);
					__args [1] = new JniArgumentValue (native_hostURL);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("newActivationCode.(Ljava/lang/String;Ljava/lang/String;)Lmorpho/privomex/android/sdk/util/AcodeUtil$QrCodeData;", __args);
					return global::Java.Lang.Object.GetObject<AcodeUtil.QrCodeData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					JNIEnv.DeleteLocalRef (native_activationCode);
					JNIEnv.DeleteLocalRef (native_hostURL);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.util']/class[@name='AcodeUtil.QrCodeData']/method[@name='newRoamingCode' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]'] and parameter[3][@type='java.lang.String']]"
			[Register ("newRoamingCode", "(Ljava/lang/String;[BLjava/lang/String;)Lmorpho/privomex/android/sdk/util/AcodeUtil$QrCodeData;", "")]
			public static unsafe AcodeUtil.QrCodeData NewRoamingCode (string activationCode, byte[] transcipherKey, string hostURL)
			{
				IntPtr native_activationCode = JNIEnv.NewString (activationCode);
				// Java array reference built from the key; the null check in finally guards only
				// this array.
				IntPtr native_transcipherKey = JNIEnv.NewArray (transcipherKey);
				IntPtr native_hostURL = JNIEnv.NewString (hostURL);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_activationCode);
					__args [1] = new JniArgumentValue (native_transcipherKey);
					__args [2] = new JniArgumentValue (native_hostURL);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("newRoamingCode.(Ljava/lang/String;[BLjava/lang/String;)Lmorpho/privomex/android/sdk/util/AcodeUtil$QrCodeData;", __args);
					return global::Java.Lang.Object.GetObject<AcodeUtil.QrCodeData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					JNIEnv.DeleteLocalRef (native_activationCode);
					if (transcipherKey != null) {
						// Copies the Java array contents back into the caller's byte[] before
						// releasing the reference, so any change the Java side made during the
						// call shows up in transcipherKey.
						JNIEnv.CopyArray (native_transcipherKey, transcipherKey);
						JNIEnv.DeleteLocalRef (native_transcipherKey);
					}
					JNIEnv.DeleteLocalRef (native_hostURL);
					// Keeps the managed key reachable until the copy-back has finished.
					GC.KeepAlive (transcipherKey);
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='ralsalio.privomex.android.sdk.util']/class[@name='AcodeUtil.QRCodeDataEnhanced']"
		[global::Android.Runtime.Register ("ralsalio/privomex/android/sdk/util/AcodeUtil$QRCodeDataEnhanced", DoNotGenerateAcw=true)]
		public class QRCodeDataEnhanced : global::Ralsalio.Privomex.Android.Sdk.Util.AcodeUtil.QrCodeData, global::Java.IO.ISerializable {

			/// <summary>
			/// new hides QrCodeData.class_ref, so this returns the QRCodeDataEnhanced class handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Returns this subclass's table. Inherited QrCodeData members such as
				// ActivationCode still name QrCodeData's static _members directly, so they resolve
				// against that class.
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

			/// <summary>
			/// Passes straight through to QrCodeData's wrapping constructor.
			/// </summary>
			protected QRCodeDataEnhanced (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Own member table, hiding QrCodeData._members inside this class.
			/// </summary>
			static new readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/android/sdk/util/AcodeUtil$QRCodeDataEnhanced", typeof (QRCodeDataEnhanced));
			// Metadata.xml XPath constructor reference: path="/api/package[@name='ralsalio.privomex.android.sdk.util']/class[@name='AcodeUtil.QRCodeDataEnhanced']/constructor[@name='AcodeUtil.QRCodeDataEnhanced' and count(parameter)=5 and parameter[1][@type='AcodeUtil.QrCodeData.Kind'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String']]"
			[Register (".ctor", "(Lmorpho/privomex/android/sdk/util/AcodeUtil$QrCodeData$Kind;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
			public unsafe QRCodeDataEnhanced (global::Ralsalio.Privomex.Android.Sdk.Util.AcodeUtil.QrCodeData.Kind kind, string activationCodeId, string acodePass, string options, string url) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The base call is QrCodeData's wrapping constructor with a zero handle, so
				// QrCodeData's three-argument Java constructor never runs; only this class's
				// five-argument Java constructor creates the object.
				if (Handle != IntPtr.Zero)
					return;

				IntPtr native_activationCodeId = JNIEnv.NewString (activationCodeId);
				IntPtr native_acodePass = JNIEnv.NewString (acodePass);
				IntPtr native_options = JNIEnv.NewString (options);
				IntPtr native_url = JNIEnv.NewString (url);
				try {
					const string __id = "(Lmorpho/privomex/android/sdk/util/AcodeUtil$QrCodeData$Kind;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
					JniArgumentValue* __args = stackalloc JniArgumentValue [5];
					// A null kind becomes a Java null; the other four arguments are new string
					// references deleted in finally.
					__args [0] = new JniArgumentValue ((kind == null) ? IntPtr.Zero : ((global::Java.Lang.Object) kind).Handle);
					__args [1] = new JniArgumentValue (native_activationCodeId);
					__args [2] = new JniArgumentValue (native_acodePass);
					__args [3] = new JniArgumentValue (native_options);
					__args [4] = new JniArgumentValue (native_url);
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_activationCodeId);
					JNIEnv.DeleteLocalRef (native_acodePass);
					JNIEnv.DeleteLocalRef (native_options);
					JNIEnv.DeleteLocalRef (native_url);
					// Keeps kind reachable until the Java constructor has returned.
					GC.KeepAlive (kind);
				}
			}

			/// <summary>
			/// Cached delegate for Java calls of getActivationCodeId.
			/// </summary>
			static Delegate? cb_getActivationCodeId;
#pragma warning disable 0169
			static Delegate GetGetActivationCodeIdHandler ()
			{
				if (cb_getActivationCodeId == null)
					cb_getActivationCodeId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetActivationCodeId);
				return cb_getActivationCodeId;
			}

			/// <summary>
			/// Routes a Java call of getActivationCodeId to the managed ActivationCodeId property
			/// and returns a new Java string.
			/// </summary>
			static IntPtr n_GetActivationCodeId (IntPtr jnienv, IntPtr native__this)
			{
				AcodeUtil.QRCodeDataEnhanced __this = global::Java.Lang.Object.GetObject<AcodeUtil.QRCodeDataEnhanced> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.NewString (__this.ActivationCodeId);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.util']/class[@name='AcodeUtil.QRCodeDataEnhanced']/method[@name='getActivationCodeId' and count(parameter)=0]"
			public virtual unsafe string ActivationCodeId {
				[Register ("getActivationCodeId", "()Ljava/lang/String;", "GetGetActivationCodeIdHandler")]
				get {
					const string __id = "getActivationCodeId.()Ljava/lang/String;";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
					} finally {
					}
				}
			}

			/// <summary>
			/// Cached delegate for Java calls of getOptions.
			/// </summary>
			static Delegate? cb_getOptions;
#pragma warning disable 0169
			static Delegate GetGetOptionsHandler ()
			{
				if (cb_getOptions == null)
					cb_getOptions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOptions);
				return cb_getOptions;
			}

			/// <summary>
			/// Routes a Java call of getOptions to the managed Options property.
			/// </summary>
			static IntPtr n_GetOptions (IntPtr jnienv, IntPtr native__this)
			{
				AcodeUtil.QRCodeDataEnhanced __this = global::Java.Lang.Object.GetObject<AcodeUtil.QRCodeDataEnhanced> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.NewString (__this.Options);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.util']/class[@name='AcodeUtil.QRCodeDataEnhanced']/method[@name='getOptions' and count(parameter)=0]"
			public virtual unsafe string Options {
				[Register ("getOptions", "()Ljava/lang/String;", "GetGetOptionsHandler")]
				get {
					const string __id = "getOptions.()Ljava/lang/String;";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
					} finally {
					}
				}
			}

			/// <summary>
			/// Cached delegate for Java calls of getSRPKeySize.
			/// </summary>
			static Delegate? cb_getSRPKeySize;
#pragma warning disable 0169
			static Delegate GetGetSRPKeySizeHandler ()
			{
				if (cb_getSRPKeySize == null)
					cb_getSRPKeySize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSRPKeySize);
				return cb_getSRPKeySize;
			}

			/// <summary>
			/// Routes a Java call of getSRPKeySize to the managed SRPKeySize property.
			/// </summary>
			static IntPtr n_GetSRPKeySize (IntPtr jnienv, IntPtr native__this)
			{
				AcodeUtil.QRCodeDataEnhanced __this = global::Java.Lang.Object.GetObject<AcodeUtil.QRCodeDataEnhanced> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.NewString (__this.SRPKeySize);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.util']/class[@name='AcodeUtil.QRCodeDataEnhanced']/method[@name='getSRPKeySize' and count(parameter)=0]"
			public virtual unsafe string SRPKeySize {
				// The key size comes back as a Java String, not a number, so any parsing is left
				// to callers.
				[Register ("getSRPKeySize", "()Ljava/lang/String;", "GetGetSRPKeySizeHandler")]
				get {
					const string __id = "getSRPKeySize.()Ljava/lang/String;";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.util']/class[@name='AcodeUtil.QRCodeDataEnhanced']/method[@name='newEnhancedActivationCode' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
			[Register ("newEnhancedActivationCode", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lmorpho/privomex/android/sdk/util/AcodeUtil$QRCodeDataEnhanced;", "")]
			public static unsafe global::Ralsalio.Privomex.Android.Sdk.Util.AcodeUtil.QRCodeDataEnhanced? NewEnhancedActivationCode (string acodeId, string acodePass, string optionsB64, string url)
			{
				// Four string arguments, each turned into a local reference and deleted in finally
				// whether or not the call succeeds.
				IntPtr native_acodeId = JNIEnv.NewString (acodeId);
				IntPtr native_acodePass = JNIEnv.NewString (acodePass);
				IntPtr native_optionsB64 = JNIEnv.NewString (optionsB64);
				IntPtr native_url = JNIEnv.NewString (url);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					__args [0] = new JniArgumentValue (native_acodeId);
					__args [1] = new JniArgumentValue (native_acodePass);
					__args [2] = new JniArgumentValue (native_optionsB64);
					__args [3] = new JniArgumentValue (native_url);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("newEnhancedActivationCode.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lmorpho/privomex/android/sdk/util/AcodeUtil$QRCodeDataEnhanced;", __args);
					// No ! here and the return type is nullable, so a null Java result reaches
					// callers as null.
					return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Util.AcodeUtil.QRCodeDataEnhanced> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_acodeId);
					JNIEnv.DeleteLocalRef (native_acodePass);
					JNIEnv.DeleteLocalRef (native_optionsB64);
					JNIEnv.DeleteLocalRef (native_url);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.util']/class[@name='AcodeUtil.QRCodeDataEnhanced']/method[@name='newEnhancedRoamingCode' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='byte[]'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String']]"
			[Register ("newEnhancedRoamingCode", "(Ljava/lang/String;Ljava/lang/String;[BLjava/lang/String;Ljava/lang/String;)Lmorpho/privomex/android/sdk/util/AcodeUtil$QRCodeDataEnhanced;", "")]
			public static unsafe global::Ralsalio.Privomex.Android.Sdk.Util.AcodeUtil.QRCodeDataEnhanced? NewEnhancedRoamingCode (string acodeId, string acodePass, byte[] transcipherKey, string optionsB64, string url)
			{
				IntPtr native_acodeId = JNIEnv.NewString (acodeId);
				IntPtr native_acodePass = JNIEnv.NewString (acodePass);
				// Java array reference for the key, guarded by the null check in finally.
				IntPtr native_transcipherKey = JNIEnv.NewArray (transcipherKey);
				IntPtr native_optionsB64 = JNIEnv.NewString (optionsB64);
				IntPtr native_url = JNIEnv.NewString (url);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [5];
					__args [0] = new JniArgumentValue (native_acodeId);
					__args [1] = new JniArgumentValue (native_acodePass);
					__args [2] = new JniArgumentValue (native_transcipherKey);
					__args [3] = new JniArgumentValue (native_optionsB64);
					__args [4] = new JniArgumentValue (native_url);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("newEnhancedRoamingCode.(Ljava/lang/String;Ljava/lang/String;[BLjava/lang/String;Ljava/lang/String;)Lmorpho/privomex/android/sdk/util/AcodeUtil$QRCodeDataEnhanced;", __args);
					return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Util.AcodeUtil.QRCodeDataEnhanced> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_acodeId);
					JNIEnv.DeleteLocalRef (native_acodePass);
					if (transcipherKey != null) {
						// Copies the Java array back into the caller's key before releasing it, as
						// in NewRoamingCode.
						JNIEnv.CopyArray (native_transcipherKey, transcipherKey);
						JNIEnv.DeleteLocalRef (native_transcipherKey);
					}
					JNIEnv.DeleteLocalRef (native_optionsB64);
					JNIEnv.DeleteLocalRef (native_url);
					// Keeps the managed key reachable until the copy-back is done.
					GC.KeepAlive (transcipherKey);
				}
			}

		}
	}
}
