/*
 * Wraps a Java object whose class is the abstract Java type registered as "util/h/xy/bd/ma", so
 * managed code can call its abstract members. Each override marshals its arguments into JNI
 * values, calls the Java method through the shared `_members` table, and converts any result into
 * a managed wrapper. Arrays passed in are copied into new Java arrays, then copied back into the
 * caller's arrays after the call, so the caller sees any changes made on the Java side. Every
 * reference-typed argument is kept alive with `GC.KeepAlive` until the Java call has returned.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Util.Payment.Bridge {
	[global::Android.Runtime.Register ("util/h/xy/bd/ma", DoNotGenerateAcw=true)]
	internal class PaymentSessionBaseInvoker : global::Util.Payment.Bridge.PaymentSessionBase {

		/// <summary>
		/// Wraps an existing Java instance. `transfer` tells the base class whether it now owns the
		/// handle or must take its own reference to it.
		/// </summary>
		public PaymentSessionBaseInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Shared by all instances and tied to the JNI class name. The `InstanceMethods` calls
		/// below look up Java methods by their name-and-signature strings through this table.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("util/h/xy/bd/ma", typeof (PaymentSessionBaseInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports the managed peer type recorded in `_members`, which is
			// `PaymentSessionBaseInvoker`.
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.bd']/class[@name='ma']/method[@name='getAdditionalData' and count(parameter)=0]"
		public unsafe override global::System.Collections.Generic.IDictionary<string, string> AdditionalData {
			[global::Android.Runtime.Register ("getAdditionalData", "()Ljava/util/Map;", "GetGetAdditionalDataHandler")]
			get {
				const string __id = "getAdditionalData.()Ljava/util/Map;";
				// Calls the Java method through the abstract-method path, so the override in the
				// object's actual Java class runs.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// `TransferLocalRef` hands the returned local reference to the new dictionary
				// wrapper, so nothing here deletes it.
				return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.bd']/class[@name='ma']/method[@name='getQRCodeData' and count(parameter)=0]"
		public unsafe override global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.Qrcode.IQRCodeData QRCodeData {
			[global::Android.Runtime.Register ("getQRCodeData", "()Lcom/dalmevik/mfs/mwsdk/payment/engine/qrcode/QRCodeData;", "GetGetQRCodeDataHandler")]
			get {
				const string __id = "getQRCodeData.()Lcom/dalmevik/mfs/mwsdk/payment/engine/qrcode/QRCodeData;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Takes over the returned local reference and wraps it as `IQRCodeData`.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.Qrcode.IQRCodeData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.bd']/class[@name='ma']/method[@name='getRemotePaymentData' and count(parameter)=0]"
		public unsafe override global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.Remote.IRemotePaymentOutputData RemotePaymentData {
			[global::Android.Runtime.Register ("getRemotePaymentData", "()Lcom/dalmevik/mfs/mwsdk/payment/engine/remote/RemotePaymentOutputData;", "GetGetRemotePaymentDataHandler")]
			get {
				const string __id = "getRemotePaymentData.()Lcom/dalmevik/mfs/mwsdk/payment/engine/remote/RemotePaymentOutputData;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Wraps the returned local reference as `IRemotePaymentOutputData` and takes over
				// that reference.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.Remote.IRemotePaymentOutputData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.bd']/class[@name='ma']/method[@name='getCHVerifier' and count(parameter)=1 and parameter[1][@type='com.dalmevik.mfs.mwsdk.payment.CHVerificationMethod']]"
		[global::Android.Runtime.Register ("getCHVerifier", "(Lcom/dalmevik/mfs/mwsdk/payment/CHVerificationMethod;)Ljava/lang/Object;", "GetGetCHVerifier_Lcom_dalmevik_mfs_mwsdk_payment_CHVerificationMethod_Handler")]
		public unsafe override global::Java.Lang.Object GetCHVerifier (global::Com.Dalmevik.Mfs.Mwsdk.Payment.CHVerificationMethod cvm)
		{
			const string __id = "getCHVerifier.(Lcom/dalmevik/mfs/mwsdk/payment/CHVerificationMethod;)Ljava/lang/Object;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null `cvm` is passed to Java as a null reference (`IntPtr.Zero`). Otherwise
				// the handle of its Java peer is passed.
				__args [0] = new JniArgumentValue (cvm == null ? IntPtr.Zero : ((global::Java.Lang.Object) cvm).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps `cvm` reachable until Java has returned, so its peer handle cannot be
				// collected while the call is still using it.
				GC.KeepAlive (cvm);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.bd']/class[@name='ma']/method[@name='setCVMResetTimeoutListener' and count(parameter)=1 and parameter[1][@type='com.dalmevik.mfs.mwsdk.payment.CVMResetTimeoutListener']]"
		[global::Android.Runtime.Register ("setCVMResetTimeoutListener", "(Lcom/dalmevik/mfs/mwsdk/payment/CVMResetTimeoutListener;)V", "GetSetCVMResetTimeoutListener_Lcom_dalmevik_mfs_mwsdk_payment_CVMResetTimeoutListener_Handler")]
		public unsafe override void SetCVMResetTimeoutListener (global::Com.Dalmevik.Mfs.Mwsdk.Payment.ICVMResetTimeoutListener cvmResetTimeoutListener)
		{
			const string __id = "setCVMResetTimeoutListener.(Lcom/dalmevik/mfs/mwsdk/payment/CVMResetTimeoutListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener is sent as Java null. A non-null listener must be backed by a
				// Java object, because it is cast to `Java.Lang.Object` to get its handle.
				__args [0] = new JniArgumentValue (cvmResetTimeoutListener == null ? IntPtr.Zero : ((global::Java.Lang.Object)cvmResetTimeoutListener).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (cvmResetTimeoutListener);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.bd']/class[@name='ma']/method[@name='setData' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]']]"
		[global::Android.Runtime.Register ("setData", "(Ljava/lang/String;[B)V", "GetSetData_Ljava_lang_String_arrayBHandler")]
		public unsafe override void SetData (string path, byte[] value)
		{
			const string __id = "setData.(Ljava/lang/String;[B)V";
			// Both local references are created before the `try` block. The `finally` block must
			// release them on every path, including when the Java call throws.
			IntPtr native_path = JNIEnv.NewString (path);
			IntPtr native_value = JNIEnv.NewArray (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_path);
				__args [1] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// The path string is one-way input, so its local reference is deleted without
				// reading anything back.
				JNIEnv.DeleteLocalRef (native_path);
				if (value != null) {
					// Copies the Java array back into `value` before freeing it. For example, if
					// Java overwrote element 0, `value[0]` now holds the new byte. When `value` is
					// null, nothing is copied back or deleted.
					JNIEnv.CopyArray (native_value, value);
					JNIEnv.DeleteLocalRef (native_value);
				}
				GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.bd']/class[@name='ma']/method[@name='setPPSEFci' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("setPPSEFci", "([B)Z", "GetSetPPSEFci_arrayBHandler")]
		public unsafe override bool SetPPSEFci (byte[] tlv)
		{
			const string __id = "setPPSEFci.([B)Z";
			IntPtr native_tlv = JNIEnv.NewArray (tlv);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_tlv);
				// The boolean result is stored in `__rm` before the `finally` block runs, so
				// copying the array back cannot change the returned value.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				if (tlv != null) {
					// Any changes Java made to the TLV bytes are written back into the caller's
					// `tlv` array, and then the Java array's local reference is released.
					JNIEnv.CopyArray (native_tlv, tlv);
					JNIEnv.DeleteLocalRef (native_tlv);
				}
				GC.KeepAlive (tlv);
			}
		}

	}
}
