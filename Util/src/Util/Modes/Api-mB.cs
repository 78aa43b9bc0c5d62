using System;
using Android.Runtime;
using Java.Interop;

namespace Util.Modes
{
	// Metadata.xml XPath enum reference: path="/api/package[@name='util.h.xy.bs']/enum[@name='mb']"
	[global::Android.Runtime.Register ("util/h/xy/bs/mb", DoNotGenerateAcw=true)]
	public sealed class SdkStarter : global::Java.Lang.Enum {
		static readonly JniPeerMembers _members = new XAPeerMembers ("util/h/xy/bs/mb", typeof (SdkStarter));

		// Metadata.xml XPath field reference: path="/api/package[@name='util.h.xy.bs']/enum[@name='mb']/field[@name='ˋ']"
		[global::Android.Runtime.Register ("ˋ")]
		public static SdkStarter Current {
			get {
				var __v = _members.StaticFields.GetObjectValue ("ˋ.Lutil/h/xy/bs/mb;");
				return global::Java.Lang.Object.GetObject<SdkStarter> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal SdkStarter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lutil/h/xy/bs/mb;", "")]
		public static unsafe SdkStarter ValueOf (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lutil/h/xy/bs/mb;", __args);
				return global::Java.Lang.Object.GetObject<SdkStarter>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lutil/h/xy/bs/mb;", "")]
		public static unsafe SdkStarter[] Values ()
		{
			return (SdkStarter[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lutil/h/xy/bs/mb;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (SdkStarter));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.bs']/enum[@name='mb']/method[@name='ˎ' and count(parameter)=0]"
		[global::Android.Runtime.Register ("ˎ", "()V", "")]
		public unsafe void Run ()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod ("ˎ.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.bs']/enum[@name='mb']/method[@name='ˏ' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.dalmevik.mfs.mwsdk.sdkconfig.SDKControllerListener'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("ˏ", "(Landroid/content/Context;Lcom/dalmevik/mfs/mwsdk/sdkconfig/SDKControllerListener;Ljava/lang/String;)V", "")]
		public unsafe void Start (global::Android.Content.Context p0, global::Com.Dalmevik.Mfs.Mwsdk.Sdkconfig.ISDKControllerListener p1, string p2)
		{
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (native_p2);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("ˏ.(Landroid/content/Context;Lcom/dalmevik/mfs/mwsdk/sdkconfig/SDKControllerListener;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}
	}
}
