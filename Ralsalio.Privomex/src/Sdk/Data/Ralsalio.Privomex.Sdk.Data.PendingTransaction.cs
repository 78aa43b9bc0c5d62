/*
 * Wraps a Java PendingTransaction object as a managed subclass of Transaction, passing every call
 * across JNI. The constructors create the Java instance only when no handle is attached yet. The
 * OutOfBand property and the data-to-sign methods call the Java virtual methods through the shared
 * _members table. Java calls in the other direction arrive at the static n_ callbacks, which find
 * the managed peer and forward to the public members, so managed overrides run. Byte arrays are
 * copied across the boundary both ways, so whatever the callee writes shows up in the caller's
 * array.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Sdk.Data {
	// Metadata.xml XPath class reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='PendingTransaction']"
	[global::Android.Runtime.Register ("ralsalio/privomex/sdk/data/PendingTransaction", DoNotGenerateAcw=true)]
	public class PendingTransaction : global::Ralsalio.Privomex.Sdk.Data.Transaction {



		/// <summary>
		/// One table shared by every instance. It resolves the Java class by its JNI name and
		/// caches the method IDs that the "name.signature" id strings below refer to.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072", Justification = "Followed the same pattern as other generate jave objects.")]
		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/sdk/data/PendingTransaction", typeof (global::Ralsalio.Privomex.Sdk.Data.PendingTransaction));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Lets base-class JNI helpers use this class's member table rather than Transaction's.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType report this class's Java class handle and managed
			// type to the base Java object machinery.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal static new IntPtr class_ref {
			get {
				// The new modifier hides Transaction's class_ref, so code in this class gets the
				// PendingTransaction class handle rather than the parent's.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this peer takes over the given
		/// reference or leaves it with the caller.
		/// </summary>
		protected PendingTransaction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='PendingTransaction']/constructor[@name='PendingTransaction' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe PendingTransaction (string applicationInstanceId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means this object already wraps a Java instance, so creating a
			// second Java object is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// This is a JNI local reference to a new Java string; the finally block frees it
			// whether or not construction throws.
			IntPtr native_applicationInstanceId = JNIEnv.NewString (applicationInstanceId);
			try {
				// The argument buffer lives on the stack and holds exactly the one constructor
				// argument matching the signature string.
				global::Java.Interop.JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_applicationInstanceId);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				// The Java object is allocated first and its handle attached before
				// FinishCreateInstance runs the Java constructor. Callbacks from that constructor
				// into overridden members can therefore already find this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_applicationInstanceId);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='PendingTransaction']/constructor[@name='PendingTransaction' and count(parameter)=3 and parameter[1][@type='org.json.JSONObject'] and parameter[2][@type='ralsalio.privomex.api.network.CryptoContext'] and parameter[3][@type='java.lang.String']]"
		[Register (".ctor", "(Lorg/json/JSONObject;Lmorpho/privomex/api/network/CryptoContext;Ljava/lang/String;)V", "")]
		public unsafe PendingTransaction (global::Org.Json.JSONObject jsonObject, global::Ralsalio.Privomex.Api.Network.CryptoContext context, string applicationInstanceId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_applicationInstanceId = JNIEnv.NewString (applicationInstanceId);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null wrapper is passed to Java as a null reference (IntPtr.Zero) rather than
				// failing here.
				__args [0] = new JniArgumentValue (jsonObject == null ? IntPtr.Zero : ((global::Java.Lang.Object) jsonObject).Handle);
				__args [1] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [2] = new JniArgumentValue (native_applicationInstanceId);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/json/JSONObject;Lmorpho/privomex/api/network/CryptoContext;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/json/JSONObject;Lmorpho/privomex/api/network/CryptoContext;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_applicationInstanceId);
				// These calls keep the wrappers reachable until the JNI call has returned, so
				// their handles stay valid while Java uses them.
				global::System.GC.KeepAlive (jsonObject);
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Holds the delegate Java binds to isOutOfBand; it stays null until GetIsOutOfBandHandler
		/// first builds it.
		/// </summary>
		static Delegate? cb_isOutOfBand;
#pragma warning disable 0169
		static Delegate GetIsOutOfBandHandler ()
		{
			if (cb_isOutOfBand == null)
				cb_isOutOfBand = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z)n_IsOutOfBand);
			return cb_isOutOfBand;
		}

		/// <summary>
		/// Entry point when Java calls isOutOfBand. It looks up the managed peer without taking
		/// ownership of the handle, then reads OutOfBand so a managed override takes effect.
		/// </summary>
		static bool n_IsOutOfBand (IntPtr jnienv, IntPtr native__this)
		{
			global::Ralsalio.Privomex.Sdk.Data.PendingTransaction __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.PendingTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.OutOfBand;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the setOutOfBand callback delegate in the same lazy way as cb_isOutOfBand.
		/// </summary>
		static Delegate? cb_setOutOfBand_Z;
#pragma warning disable 0169
		static Delegate GetSetOutOfBand_ZHandler ()
		{
			if (cb_setOutOfBand_Z == null)
				cb_setOutOfBand_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V)n_SetOutOfBand_Z);
			return cb_setOutOfBand_Z;
		}

		/// <summary>
		/// Entry point when Java calls setOutOfBand. It forwards the flag to the managed setter on
		/// the resolved peer.
		/// </summary>
		static void n_SetOutOfBand_Z (IntPtr jnienv, IntPtr native__this, bool outOfBand)
		{
			global::Ralsalio.Privomex.Sdk.Data.PendingTransaction __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.PendingTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OutOfBand = outOfBand;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='PendingTransaction']/method[@name='isOutOfBand' and count(parameter)=0]"
		public virtual unsafe bool OutOfBand {
			// Both accessors dispatch virtually on the Java side, so a Java subclass's override of
			// isOutOfBand or setOutOfBand is honored.
			[Register ("isOutOfBand", "()Z", "GetIsOutOfBandHandler")]
			get {
				const string __id = "isOutOfBand.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setOutOfBand", "(Z)V", "GetSetOutOfBand_ZHandler")]
			set {
				const string __id = "setOutOfBand.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The bool is packed into one JNI argument to match the (Z)V signature.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the getDataToSignRepresentation callback delegate, built on first request.
		/// </summary>
		static Delegate? cb_getDataToSignRepresentation;
#pragma warning disable 0169
		static Delegate GetGetDataToSignRepresentationHandler ()
		{
			if (cb_getDataToSignRepresentation == null)
				cb_getDataToSignRepresentation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L)n_GetDataToSignRepresentation);
			return cb_getDataToSignRepresentation;
		}

		static IntPtr n_GetDataToSignRepresentation (IntPtr jnienv, IntPtr native__this)
		{
			global::Ralsalio.Privomex.Sdk.Data.PendingTransaction __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.PendingTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewArray copies the managed bytes into a new Java byte array, which is returned to
			// Java as a local reference.
			return JNIEnv.NewArray (__this.GetDataToSignRepresentation ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='PendingTransaction']/method[@name='getDataToSignRepresentation' and count(parameter)=0]"
		[Register ("getDataToSignRepresentation", "()[B", "GetGetDataToSignRepresentationHandler")]
		public virtual unsafe byte[] GetDataToSignRepresentation ()
		{
			const string __id = "getDataToSignRepresentation.()[B";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetArray copies the Java array into a new managed byte[] and takes ownership of
				// the returned local reference. A null Java result comes back as null.
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		static Delegate? cb_setDataToSignRepresentation_arrayB;
#pragma warning disable 0169
		static Delegate GetSetDataToSignRepresentation_arrayBHandler ()
		{
			if (cb_setDataToSignRepresentation_arrayB == null)
				cb_setDataToSignRepresentation_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V)n_SetDataToSignRepresentation_arrayB);
			return cb_setDataToSignRepresentation_arrayB;
		}

		/// <summary>
		/// Entry point when Java calls setDataToSignRepresentation on an object whose managed type
		/// overrides it.
		/// </summary>
		static void n_SetDataToSignRepresentation_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_dataToSignRepresentation)
		{
			global::Ralsalio.Privomex.Sdk.Data.PendingTransaction __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.PendingTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer is used because the Java caller still owns the array reference.
			byte[]? dataToSignRepresentation = (byte[]?) JNIEnv.GetArray (native_dataToSignRepresentation, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetDataToSignRepresentation (dataToSignRepresentation);
			// After the managed method runs, its changes are copied back into the Java array so
			// the Java caller sees them. For example, if the override sets index 0 to 7, the Java
			// array holds 7 there. This copy is skipped for a null array.
			if (dataToSignRepresentation != null)
				JNIEnv.CopyArray (dataToSignRepresentation, native_dataToSignRepresentation);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='PendingTransaction']/method[@name='setDataToSignRepresentation' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("setDataToSignRepresentation", "([B)V", "GetSetDataToSignRepresentation_arrayBHandler")]
		public virtual unsafe void SetDataToSignRepresentation (byte[] dataToSignRepresentation)
		{
			const string __id = "setDataToSignRepresentation.([B)V";
			// The managed bytes are copied into a fresh Java array before the call, so Java never
			// touches the managed buffer directly.
			IntPtr native_dataToSignRepresentation = JNIEnv.NewArray (dataToSignRepresentation);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_dataToSignRepresentation);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Any bytes the Java method changed are copied back into the caller's array, and
				// only then is the local reference freed. Both steps are skipped when the argument
				// was null.
				if (dataToSignRepresentation != null) {
					JNIEnv.CopyArray (native_dataToSignRepresentation, dataToSignRepresentation);
					JNIEnv.DeleteLocalRef (native_dataToSignRepresentation);
				}
				// This keeps the managed array alive until the copy-back has finished.
				global::System.GC.KeepAlive (dataToSignRepresentation);
			}
		}

	}
}
