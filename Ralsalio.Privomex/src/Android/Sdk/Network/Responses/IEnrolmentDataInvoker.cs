using System;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Android.Sdk.Network.Responses {
	/// <summary>
	/// Wraps a Java object known by the IEnrolmentData interface (what activation and factor
	/// registration answer). Every member is a call of the Java method of that name on the object.
	/// </summary>
	[global::Android.Runtime.Register ("ralsalio/privomex/android/sdk/network/responses/IEnrolmentData", DoNotGenerateAcw=true)]
	internal class IEnrolmentDataInvoker : global::Java.Lang.Object, IEnrolmentData {
		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/android/sdk/network/responses/IEnrolmentData", typeof (IEnrolmentDataInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public IEnrolmentDataInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		unsafe string String (string id) => JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (id, this, null).Handle, JniHandleOwnership.TransferLocalRef);

		unsafe T Object<T> (string id) where T : class, IJavaObject => global::Java.Lang.Object.GetObject<T> (_members.InstanceMethods.InvokeAbstractObjectMethod (id, this, null).Handle, JniHandleOwnership.TransferLocalRef);

		unsafe void Set (string id, JniArgumentValue value)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = value;
			_members.InstanceMethods.InvokeAbstractVoidMethod (id, this, __args);
		}

		public unsafe string BiometricAlgorithm { get => String ("getBiometricAlgorithm.()Ljava/lang/String;"); set => Set ("setBiometricAlgorithm.(Ljava/lang/String;)V", new JniArgumentValue (JNIEnv.NewString (value))); }
		public unsafe string BiometricAlgorithmVersion { get => String ("getBiometricAlgorithmVersion.()Ljava/lang/String;"); set => Set ("setBiometricAlgorithmVersion.(Ljava/lang/String;)V", new JniArgumentValue (JNIEnv.NewString (value))); }
		public unsafe string DeviceToken { get => String ("getDeviceToken.()Ljava/lang/String;"); set => Set ("setDeviceToken.(Ljava/lang/String;)V", new JniArgumentValue (JNIEnv.NewString (value))); }
		public unsafe string Mrz { get => String ("getMrz.()Ljava/lang/String;"); set => Set ("setMrz.(Ljava/lang/String;)V", new JniArgumentValue (JNIEnv.NewString (value))); }
		public unsafe int NumOfFilesEnrolled { get => _members.InstanceMethods.InvokeAbstractInt32Method ("getNumOfFilesEnrolled.()I", this, null); set => Set ("setNumOfFilesEnrolled.(I)V", new JniArgumentValue (value)); }
		public unsafe int NumOfFilesRequired { get => _members.InstanceMethods.InvokeAbstractInt32Method ("getNumOfFilesRequired.()I", this, null); set => Set ("setNumOfFilesRequired.(I)V", new JniArgumentValue (value)); }
		public unsafe string Photo { get => String ("getPhoto.()Ljava/lang/String;"); set => Set ("setPhoto.(Ljava/lang/String;)V", new JniArgumentValue (JNIEnv.NewString (value))); }
		public unsafe string ReasonMessage { get => String ("getReasonMessage.()Ljava/lang/String;"); set => Set ("setReasonMessage.(Ljava/lang/String;)V", new JniArgumentValue (JNIEnv.NewString (value))); }
		public unsafe global::Ralsalio.Privomex.Android.Sdk.Network.Responses.EnrolmentDataMESSAGE_CODE_ENROLLMENT ReasonMessageCode { get => Object<global::Ralsalio.Privomex.Android.Sdk.Network.Responses.EnrolmentDataMESSAGE_CODE_ENROLLMENT> ("getReasonMessageCode.()Lmorpho/privomex/android/sdk/network/responses/IEnrolmentData$MESSAGE_CODE_ENROLLMENT;"); }
		public unsafe int RequestSequenceNumber { get => _members.InstanceMethods.InvokeAbstractInt32Method ("getRequestSequenceNumber.()I", this, null); set => Set ("setRequestSequenceNumber.(I)V", new JniArgumentValue (value)); }
		public unsafe global::Ralsalio.Privomex.Android.Sdk.Network.Responses.EnrolmentDataSTATUS_ENROLLMENT StatusProcess { get => Object<global::Ralsalio.Privomex.Android.Sdk.Network.Responses.EnrolmentDataSTATUS_ENROLLMENT> ("getStatusProcess.()Lmorpho/privomex/android/sdk/network/responses/IEnrolmentData$STATUS_ENROLLMENT;"); set => Set ("setStatusProcess.(Lmorpho/privomex/android/sdk/network/responses/IEnrolmentData$STATUS_ENROLLMENT;)V", new JniArgumentValue (value)); }
		public unsafe string Template { get => String ("getTemplate.()Ljava/lang/String;"); set => Set ("setTemplate.(Ljava/lang/String;)V", new JniArgumentValue (JNIEnv.NewString (value))); }

		public unsafe int DescribeContents () => _members.InstanceMethods.InvokeAbstractInt32Method ("describeContents.()I", this, null);

		public unsafe void WriteToParcel (global::Android.OS.Parcel dest, [GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (dest);
			__args [1] = new JniArgumentValue ((int) flags);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
		}
	}
}
