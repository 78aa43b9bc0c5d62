using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Dalmevik.Mfs.Mwsdk.Dcm
{
	// The managed peer of a Java object that implements com/dalmevik/mfs/mwsdk/dcm/DigitalizedCard: each call goes through JNI to the
	// object's own class.
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/dcm/DigitalizedCard", DoNotGenerateAcw=true)]
	internal class IDigitalizedCardInvoker : global::Java.Lang.Object, global::Com.Dalmevik.Mfs.Mwsdk.Dcm.IDigitalizedCard {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/dcm/DigitalizedCard", typeof (IDigitalizedCardInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return java_class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.IDigitalizedCard GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.IDigitalizedCard> (handle, transfer);
		}

		public IDigitalizedCardInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public unsafe global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncToken ClearAdditionalPaymentDataSet (global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType paymentType, global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.AbstractAsyncHandler handler)
		{
			const string __id = "clearAdditionalPaymentDataSet.(Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;Lcom/dalmevik/mfs/mwsdk/utils/async/AbstractAsyncHandler;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncToken;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (paymentType == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) paymentType).Handle);
			__args [1] = new JniArgumentValue (handler == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) handler).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			var __ret = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncToken> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		public unsafe global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncToken GetAdditionalPaymentDataSet (global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType paymentType, global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.AbstractAsyncHandler handler)
		{
			const string __id = "getAdditionalPaymentDataSet.(Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;Lcom/dalmevik/mfs/mwsdk/utils/async/AbstractAsyncHandler;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncToken;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (paymentType == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) paymentType).Handle);
			__args [1] = new JniArgumentValue (handler == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) handler).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			var __ret = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncToken> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		public unsafe global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncToken GetCardDetails (global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.AbstractAsyncHandler handler)
		{
			const string __id = "getCardDetails.(Lcom/dalmevik/mfs/mwsdk/utils/async/AbstractAsyncHandler;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncToken;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (handler == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) handler).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			var __ret = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncToken> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		public unsafe global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncToken GetCardState (global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.AbstractAsyncHandler handler)
		{
			const string __id = "getCardState.(Lcom/dalmevik/mfs/mwsdk/utils/async/AbstractAsyncHandler;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncToken;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (handler == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) handler).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			var __ret = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncToken> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		public unsafe global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncToken IsDefault (global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType paymentType, global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.AbstractAsyncHandler handler)
		{
			const string __id = "isDefault.(Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;Lcom/dalmevik/mfs/mwsdk/utils/async/AbstractAsyncHandler;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncToken;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (paymentType == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) paymentType).Handle);
			__args [1] = new JniArgumentValue (handler == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) handler).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			var __ret = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncToken> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		public unsafe global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncToken SetAdditionalPaymentData (global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType type, global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.AbstractAsyncHandler handler, string path, byte[] value)
		{
			const string __id = "setAdditionalPaymentData.(Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;Lcom/dalmevik/mfs/mwsdk/utils/async/AbstractAsyncHandler;Ljava/lang/String;[B)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncToken;";
			IntPtr native_path = JNIEnv.NewString (path);
			IntPtr native_value = JNIEnv.NewArray (value);
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (type == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) type).Handle);
			__args [1] = new JniArgumentValue (handler == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) handler).Handle);
			__args [2] = new JniArgumentValue (native_path);
			__args [3] = new JniArgumentValue (native_value);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			var __ret = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncToken> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_path);
			JNIEnv.DeleteLocalRef (native_value);
			return __ret;
		}

		public unsafe global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncToken SetDefault (global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType paymentType, global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.AbstractAsyncHandler handler)
		{
			const string __id = "setDefault.(Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;Lcom/dalmevik/mfs/mwsdk/utils/async/AbstractAsyncHandler;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncToken;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (paymentType == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) paymentType).Handle);
			__args [1] = new JniArgumentValue (handler == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) handler).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			var __ret = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncToken> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		public unsafe void UpdateAidList (global::System.Collections.Generic.IList<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.IAid> p0)
		{
			const string __id = "updateAidList.(Ljava/util/List;)V";
			IntPtr native_p0 = p0 == null ? IntPtr.Zero : global::Android.Runtime.JavaList.ToLocalJniHandle (new global::Android.Runtime.JavaList (p0));
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		public unsafe global::System.Collections.Generic.IList<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.IAid> AllAids {
			get {
				const string __id = "getAllAids.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				var __ret = global::Android.Runtime.JavaList<Com.Dalmevik.Mfs.Mwsdk.Dcm.IAid>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		public unsafe bool IsMultiAids {
			get {
				const string __id = "isMultiAids.()Z";
				var __ret = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __ret;
			}
		}

		public unsafe string TokenizedCardID {
			get {
				const string __id = "getTokenizedCardID.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				var __ret = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}
	}
}
