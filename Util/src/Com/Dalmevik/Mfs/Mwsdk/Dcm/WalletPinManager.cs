using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Dcm {
	// <summary>
	// <para>This class manages all the methods related to wallet pin ie.This API will be used to execute all the methods and responses related to wallet pin will be reverted back based on the invokeAPI that is specified by the wallet.</para>
	// </summary>
	// <java-name>
	// com/dalmevik/mfs/mwsdk/dcm/WalletPinManager
	// </java-name>
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/dcm/WalletPinManager", DoNotGenerateAcw=true)]
	public sealed partial class WalletPinManager : global::Java.Lang.Object {
		/// <summary>
		/// Every instance-method and static lookup in this class is resolved against this JNI class
		/// name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/dcm/WalletPinManager", typeof (WalletPinManager));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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

		/// <summary>
		/// Wraps an existing Java object only. Callers obtain the manager through Instance, never
		/// by construction.
		/// </summary>
		internal WalletPinManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='WalletPinManager']/method[@name='getInstance' and count(parameter)=0]"
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Dcm.WalletPinManager Instance {
			[Register ("getInstance", "()Lcom/dalmevik/mfs/mwsdk/dcm/WalletPinManager;", "")]
			get {
				const string __id = "getInstance.()Lcom/dalmevik/mfs/mwsdk/dcm/WalletPinManager;";
				// getInstance is called through JNI on every read of Instance, so keep the result
				// in a local variable in repeated code rather than reading the property again.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.WalletPinManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='WalletPinManager']/method[@name='isAskWalletPinForLVT' and count(parameter)=0]"
		public unsafe bool IsAskWalletPinForLVT {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='WalletPinManager']/method[@name='isAskWalletPinForLVT' and count(parameter)=0]"
			[Register ("isAskWalletPinForLVT", "()Z", "")]
			get {
				const string __id = "isAskWalletPinForLVT.()Z";
				// The value is read from the Java object on each access and never cached here. It
				// can therefore differ after AskWalletPinForLVT has been called.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='WalletPinManager']/method[@name='isWalletPinSet' and count(parameter)=0]"
		public unsafe bool IsWalletPinSet {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='WalletPinManager']/method[@name='isWalletPinSet' and count(parameter)=0]"
			[Register ("isWalletPinSet", "()Z", "")]
			get {
				const string __id = "isWalletPinSet.()Z";
				// Read from the Java side on each access, so it can change after
				// InvokeSetWalletPin or InvokeChangeWalletPin.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='WalletPinManager']/method[@name='getRemainingRetries' and count(parameter)=0]"
		public unsafe int RemainingRetries {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='WalletPinManager']/method[@name='getRemainingRetries' and count(parameter)=0]"
			[Register ("getRemainingRetries", "()I", "")]
			get {
				const string __id = "getRemainingRetries.()I";
				// The count is passed through as a plain int, and no range check is made here.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='WalletPinManager']/method[@name='askWalletPinForLVT' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("askWalletPinForLVT", "(Z)V", "")]
		public unsafe void AskWalletPinForLVT (bool flag)
		{
			const string __id = "askWalletPinForLVT.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The managed bool is marshalled as a JNI boolean, with true mapped to 1 and false to
			// 0.
			__args [0] = new JniArgumentValue (flag);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='WalletPinManager']/method[@name='bindAbstractWalletPinService' and count(parameter)=1 and parameter[1][@type='com.dalmevik.mfs.mwsdk.dcm.AbstractWalletPinService']]"
		[Register ("bindAbstractWalletPinService", "(Lcom/dalmevik/mfs/mwsdk/dcm/AbstractWalletPinService;)V", "")]
		public unsafe void BindAbstractWalletPinService (global::Com.Dalmevik.Mfs.Mwsdk.Dcm.AbstractWalletPinService abstractWalletPinService)
		{
			const string __id = "bindAbstractWalletPinService.(Lcom/dalmevik/mfs/mwsdk/dcm/AbstractWalletPinService;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null service is sent as a null Java reference rather than rejected here.
				__args [0] = new JniArgumentValue (abstractWalletPinService == null ? IntPtr.Zero : ((global::Java.Lang.Object) abstractWalletPinService).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the service's managed peer reachable until the Java call returns.
				// Otherwise the handle read above could be released while Java is still using it.
				GC.KeepAlive (abstractWalletPinService);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='WalletPinManager']/method[@name='invokeChangeWalletPin' and count(parameter)=0]"
		[Register ("invokeChangeWalletPin", "()V", "")]
		public unsafe void InvokeChangeWalletPin ()
		{
			const string __id = "invokeChangeWalletPin.()V";
			// Nothing is returned. Any outcome has to reach the caller through another path, not
			// through this call's return value.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='WalletPinManager']/method[@name='invokeSetWalletPin' and count(parameter)=0]"
		[Register ("invokeSetWalletPin", "()V", "")]
		public unsafe void InvokeSetWalletPin ()
		{
			const string __id = "invokeSetWalletPin.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

	}
}
