using System;
using Android.Runtime;
using Java.Interop;

namespace Util.Modes
{
	// Metadata.xml XPath enum reference: path="/api/package[@name='util.h.xy.bs']/enum[@name='ma']"
	[global::Android.Runtime.Register ("util/h/xy/bs/ma", DoNotGenerateAcw=true)]
	public sealed class SdkSession : global::Java.Lang.Enum {
		static readonly JniPeerMembers _members = new XAPeerMembers ("util/h/xy/bs/ma", typeof (SdkSession));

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

		internal SdkSession (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lutil/h/xy/bs/ma;", "")]
		public static unsafe SdkSession ValueOf (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lutil/h/xy/bs/ma;", __args);
				return global::Java.Lang.Object.GetObject<SdkSession>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lutil/h/xy/bs/ma;", "")]
		public static unsafe SdkSession[] Values ()
		{
			return (SdkSession[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lutil/h/xy/bs/ma;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (SdkSession));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.bs']/enum[@name='ma']/method[@name='ʻ' and count(parameter)=0]"
		[global::Android.Runtime.Register ("ʻ", "()[B", "")]
		public unsafe byte[] GetCertificate ()
		{
			return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("ʻ.()[B", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.bs']/enum[@name='ma']/method[@name='ʼ' and count(parameter)=0]"
		[global::Android.Runtime.Register ("ʼ", "()V", "")]
		public unsafe void Finish ()
		{
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("ʼ.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.bs']/enum[@name='ma']/method[@name='ʽ' and count(parameter)=0]"
		[global::Android.Runtime.Register ("ʽ", "()[B", "")]
		public unsafe byte[] GetNonce ()
		{
			return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("ʽ.()[B", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.bs']/enum[@name='ma']/method[@name='ʿ' and count(parameter)=0]"
		[global::Android.Runtime.Register ("ʿ", "()[B", "")]
		public unsafe byte[] GetHash ()
		{
			return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("ʿ.()[B", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.bs']/enum[@name='ma']/method[@name='ˈ' and count(parameter)=0]"
		[global::Android.Runtime.Register ("ˈ", "()V", "")]
		public unsafe void Release ()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod ("ˈ.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.bs']/enum[@name='ma']/method[@name='ˊ' and count(parameter)=0]"
		[global::Android.Runtime.Register ("ˊ", "()V", "")]
		public unsafe void Reset ()
		{
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("ˊ.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.bs']/enum[@name='ma']/method[@name='ˊ' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("ˊ", "([B)V", "")]
		public unsafe void Send (byte[] p0)
		{
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod("ˊ.([B)V", this, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.bs']/enum[@name='ma']/method[@name='ˊ' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("ˊ", "(Ljava/lang/String;)V", "")]
		public unsafe void Send (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("ˊ.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.bs']/enum[@name='ma']/method[@name='ˊ' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]']]"
		[global::Android.Runtime.Register ("ˊ", "(Ljava/lang/String;[B)V", "")]
		public unsafe void Send (string p0, byte[] p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("ˊ.(Ljava/lang/String;[B)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.bs']/enum[@name='ma']/method[@name='ˋ' and count(parameter)=0]"
		[global::Android.Runtime.Register ("ˋ", "()V", "")]
		public unsafe void Shutdown ()
		{
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("ˋ.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.bs']/enum[@name='ma']/method[@name='ˋ' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.dalmevik.mfs.mwsdk.sdkconfig.SDKControllerListener'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("ˋ", "(Landroid/content/Context;Lcom/dalmevik/mfs/mwsdk/sdkconfig/SDKControllerListener;Ljava/lang/String;)V", "")]
		public unsafe void Initialize (global::Android.Content.Context p0, global::Com.Dalmevik.Mfs.Mwsdk.Sdkconfig.ISDKControllerListener p1, string p2)
		{
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (native_p2);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("ˋ.(Landroid/content/Context;Lcom/dalmevik/mfs/mwsdk/sdkconfig/SDKControllerListener;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.bs']/enum[@name='ma']/method[@name='ˋ' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("ˋ", "([B)V", "")]
		public unsafe void Load (byte[] p0)
		{
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod("ˋ.([B)V", this, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.bs']/enum[@name='ma']/method[@name='ˌ' and count(parameter)=0]"
		[global::Android.Runtime.Register ("ˌ", "()V", "")]
		public unsafe void Pause ()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod ("ˌ.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.bs']/enum[@name='ma']/method[@name='ˎ' and count(parameter)=0]"
		[global::Android.Runtime.Register ("ˎ", "()[B", "")]
		public unsafe byte[] GetData ()
		{
			return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("ˎ.()[B", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.bs']/enum[@name='ma']/method[@name='ˎ' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("ˎ", "([B)V", "")]
		public unsafe void SetData (byte[] p0)
		{
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod("ˎ.([B)V", this, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.bs']/enum[@name='ma']/method[@name='ˏ' and count(parameter)=0]"
		[global::Android.Runtime.Register ("ˏ", "()Ljava/lang/String;", "")]
		public unsafe string GetMessage ()
		{
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("ˏ.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.bs']/enum[@name='ma']/method[@name='ˏ' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("ˏ", "([B)V", "")]
		public unsafe void Update (byte[] p0)
		{
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod("ˏ.([B)V", this, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.bs']/enum[@name='ma']/method[@name='ͺ' and count(parameter)=0]"
		[global::Android.Runtime.Register ("ͺ", "()V", "")]
		public unsafe void Refresh ()
		{
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("ͺ.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.bs']/enum[@name='ma']/method[@name='ᐝ' and count(parameter)=0]"
		[global::Android.Runtime.Register ("ᐝ", "()Z", "")]
		public unsafe bool IsReady ()
		{
			bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("ᐝ.()Z", this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.bs']/enum[@name='ma']/method[@name='ᐝ' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("ᐝ", "(Z)V", "")]
		public unsafe void SetEnabled (bool p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("ᐝ.(Z)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.bs']/enum[@name='ma']/method[@name='ᐝ' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("ᐝ", "([B)V", "")]
		public unsafe void Store (byte[] p0)
		{
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod("ᐝ.([B)V", this, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.bs']/enum[@name='ma']/method[@name='ᐝ' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("ᐝ", "(Ljava/lang/String;)[B", "")]
		public unsafe byte[] Fetch (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("ᐝ.(Ljava/lang/String;)[B", this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.bs']/enum[@name='ma']/method[@name='ι' and count(parameter)=0]"
		[global::Android.Runtime.Register ("ι", "()V", "")]
		public unsafe void Close ()
		{
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("ι.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.bs']/enum[@name='ma']/method[@name='ι' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("ι", "([B)[B", "")]
		public unsafe byte[] Transform (byte[] p0)
		{
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("ι.([B)[B", this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}
	}
}
