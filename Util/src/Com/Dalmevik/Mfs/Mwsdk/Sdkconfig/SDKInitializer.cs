using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Sdkconfig {

	// Starts the payment SDK.
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.sdkconfig']/class[@name='SDKInitializer']"
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/sdkconfig/SDKInitializer", DoNotGenerateAcw=true)]
	public class SDKInitializer : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/sdkconfig/SDKInitializer", typeof (SDKInitializer));

		internal static IntPtr class_ref {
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected SDKInitializer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Sdkconfig.SDKInitializer Instance {
			// Metadata.xml XPath method reference: method[@name='getInstance' and count(parameter)=0]
			[Register ("getInstance", "()Lcom/dalmevik/mfs/mwsdk/sdkconfig/SDKInitializer;", "")]
			get {
				const string __id = "getInstance.()Lcom/dalmevik/mfs/mwsdk/sdkconfig/SDKInitializer;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Sdkconfig.SDKInitializer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("initialize", "(Landroid/content/Context;Lcom/dalmevik/mfs/mwsdk/sdkconfig/SDKControllerListener;Landroid/app/Notification;Lcom/dalmevik/mfs/mwsdk/payment/CustomConfiguration;)V", "")]
		public virtual unsafe void Initialize (global::Android.Content.Context context, global::Com.Dalmevik.Mfs.Mwsdk.Sdkconfig.ISDKControllerListener listener, global::Android.App.Notification notification, global::Com.Dalmevik.Mfs.Mwsdk.Payment.CustomConfiguration customConfiguration)
		{
			const string __id = "initialize.(Landroid/content/Context;Lcom/dalmevik/mfs/mwsdk/sdkconfig/SDKControllerListener;Landroid/app/Notification;Lcom/dalmevik/mfs/mwsdk/payment/CustomConfiguration;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				__args [2] = new JniArgumentValue ((notification == null) ? IntPtr.Zero : ((global::Java.Lang.Object) notification).Handle);
				__args [3] = new JniArgumentValue ((customConfiguration == null) ? IntPtr.Zero : ((global::Java.Lang.Object) customConfiguration).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (listener);
				global::System.GC.KeepAlive (notification);
				global::System.GC.KeepAlive (customConfiguration);
			}
		}

	}
}
