using Android.Runtime;
using Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener;
using Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Utils;
using Java.Interop;
using System.Collections.Generic;
using System;

namespace Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment
{
	// The managed peer of a Java object that implements com/dalmevik/mfs/mwsdk/mobilegateway/enrollment/CardArtSize: each call goes through JNI to the
	// object's own class.
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/mobilegateway/enrollment/CardArtSize", DoNotGenerateAcw=true)]
	internal class ICardArtSizeInvoker : global::Java.Lang.Object, global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardArtSize {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/mobilegateway/enrollment/CardArtSize", typeof (ICardArtSizeInvoker));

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

		public static global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardArtSize GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.ICardArtSize> (handle, transfer);
		}

		public ICardArtSizeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public unsafe int Height {
			get {
				const string __id = "getHeight.()I";
				var __ret = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __ret;
			}
		}

		public unsafe int Width {
			get {
				const string __id = "getWidth.()I";
				var __ret = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __ret;
			}
		}
	}
}
