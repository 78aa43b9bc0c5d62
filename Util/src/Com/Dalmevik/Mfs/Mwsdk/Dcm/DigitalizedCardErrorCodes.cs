/*
 * Exposes a Java class of integer result codes for digital card operations as C# const ints, each
 * tied by its Register attribute to the Java static field of the same name. NoError is -1 and the
 * other codes run from 1011 to 1017 with 1014 not defined, so code that maps codes to outcomes
 * must not assume they are contiguous. Being const, the values are copied into calling assemblies
 * at compile time. The remaining members are the same JNI plumbing as in the other bindings, and
 * the class is sealed with only an internal wrapping constructor.
 */
using System;
using Android.Runtime;

namespace Com.Dalmevik.Mfs.Mwsdk.Dcm {

	/// <java-name>
	/// com/dalmevik/mfs/mwsdk/dcm/DigitalizedCardErrorCodes
	/// </java-name>
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/dcm/DigitalizedCardErrorCodes", DoNotGenerateAcw=true)]
	public sealed partial class DigitalizedCardErrorCodes : global::Java.Lang.Object
	{

		/// <summary>
		/// JNI handle of the Java class, owned by the member cache; callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051", Justification = "Reflection override")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051", Justification = "Reflection override")]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The class is sealed, so an instance's runtime type always equals this value.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051", Justification = "Reflection override")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// One cache per type, built at type initialization; its class name must match the Register
		/// attribute on the class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/dcm/DigitalizedCardErrorCodes", typeof (DigitalizedCardErrorCodes));
		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether the wrapper takes over
		/// releasing it.
		/// </summary>
		internal DigitalizedCardErrorCodes (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <java-name>
		/// NO_ERROR
		/// </java-name>
		[global::Android.Runtime.Register ("NO_ERROR")]
		public const int NoError = -1;

		/// <java-name>
		/// CARD_NOT_EXISTING
		/// </java-name>
		[global::Android.Runtime.Register ("CARD_NOT_EXISTING")]
		public const int CardNotExisting = 1011;

		/// <java-name>
		/// CARD_NOT_ACTIVE
		/// </java-name>
		[global::Android.Runtime.Register ("CARD_NOT_ACTIVE")]
		public const int CardNotActive = 1012;

		/// <java-name>
		/// CARD_NOT_DEFAULT_CARD
		/// </java-name>
		[global::Android.Runtime.Register ("CARD_NOT_DEFAULT_CARD")]
		public const int CardNotDefaultCard = 1013;

		/// <java-name>
		/// CD_CVM_REQUIRED
		/// </java-name>
		[global::Android.Runtime.Register ("CD_CVM_REQUIRED")]
		public const int CdCvmRequired = 1015;

		/// <java-name>
		/// NULL_CONTEXT
		/// </java-name>
		[global::Android.Runtime.Register ("NULL_CONTEXT")]
		public const int NullContext = 1016;

		/// <java-name>
		/// SDK_NOT_INITIALIZED
		/// </java-name>
		[global::Android.Runtime.Register ("SDK_NOT_INITIALIZED")]
		public const int SdkNotInitialized = 1017;
	}
}
