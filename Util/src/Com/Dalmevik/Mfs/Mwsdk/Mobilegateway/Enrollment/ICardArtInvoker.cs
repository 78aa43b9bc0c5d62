using Android.Runtime;
using Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener;
using Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Utils;
using Java.Interop;
using System.Collections.Generic;
using System;

namespace Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment
{
	// The managed peer of a Java object that implements com/dalmevik/mfs/mwsdk/mobilegateway/enrollment/CardArt: each call goes through JNI to the
	// object's own class.
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/mobilegateway/enrollment/CardArt", DoNotGenerateAcw=true)]
	internal class ICardArtInvoker : global::Java.Lang.Object, global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardArt {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/mobilegateway/enrollment/CardArt", typeof (ICardArtInvoker));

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

		public static global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardArt GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardArt> (handle, transfer);
		}

		public ICardArtInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public unsafe void GetBitmap (CardArtType cardArtType, MGAbstractAsyncHandler asyncHandler)
		{
			const string __id = "getBitmap.(Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/CardArtType;Lcom/dalmevik/mfs/mwsdk/mobilegateway/utils/MGAbstractAsyncHandler;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (cardArtType == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) cardArtType).Handle);
			__args [1] = new JniArgumentValue (asyncHandler == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) asyncHandler).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		public unsafe byte[] GetPANLastDigits ()
		{
			const string __id = "getPANLastDigits.()[B";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			var __ret = (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			return __ret;
		}

		public unsafe byte[] GetTokenExpiryDate ()
		{
			const string __id = "getTokenExpiryDate.()[B";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			var __ret = (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			return __ret;
		}

		public unsafe byte[] GetTokenLastDigits ()
		{
			const string __id = "getTokenLastDigits.()[B";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			var __ret = (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			return __ret;
		}

		public unsafe string ProductName {
			get {
				const string __id = "getProductName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				var __ret = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}
	}
}
