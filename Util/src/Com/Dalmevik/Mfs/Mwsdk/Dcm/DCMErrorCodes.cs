/*
 * Exposes a Java enum of error constants to C# through JNI. Each static property reads one Java
 * static field by name and type descriptor, then wraps the returned reference in a managed
 * DCMErrorCodes. Every lookup goes through the one shared _members table, which is tied to the
 * Java class path; the peer overrides near the end report the same table to the runtime. IntValue
 * asks a Java constant for its number, while ValueOf and Values call the enum's static methods to
 * find a constant by its exact Java name or to list them all. Nothing is cached on the managed
 * side, so every read crosses into Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Dcm
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='DCMErrorCodes']"
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/dcm/DCMErrorCodes", DoNotGenerateAcw=true)]
	public sealed class DCMErrorCodes : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='DCMErrorCodes']/field[@name='ADDITIONAL_DATA_MISSING']"
		[Register ("ADDITIONAL_DATA_MISSING")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes AdditionalDataMissing {
			// A getter only, with no setter, since the value is read from the Java class each time
			// rather than stored in C#.
			get {
				// The lookup key joins the Java field name and its JNI type descriptor with a dot.
				// The L...; descriptor says the field holds an instance of this same class, with
				// the package written using slashes as JNI requires.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes> (_members.StaticFields.GetObjectValue ("ADDITIONAL_DATA_MISSING.Lcom/dalmevik/mfs/mwsdk/dcm/DCMErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='DCMErrorCodes']/field[@name='ADDITIONAL_DATA_ODA_CERTIFICATE_EXPIRY_MISSING']"
		[Register ("ADDITIONAL_DATA_ODA_CERTIFICATE_EXPIRY_MISSING")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes AdditionalDataOdaCertificateExpiryMissing {
			get {
				// GetObjectValue returns a local JNI reference. TransferLocalRef hands that
				// reference to GetObject, which takes over releasing it, so this getter needs no
				// DeleteLocalRef of its own.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes> (_members.StaticFields.GetObjectValue ("ADDITIONAL_DATA_ODA_CERTIFICATE_EXPIRY_MISSING.Lcom/dalmevik/mfs/mwsdk/dcm/DCMErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='DCMErrorCodes']/field[@name='ADDITIONAL_DATA_PAN_EXPIRY_DATE_MISSING']"
		[Register ("ADDITIONAL_DATA_PAN_EXPIRY_DATE_MISSING")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes AdditionalDataPanExpiryDateMissing {
			get {
				// Nothing is cached: each read of this property repeats the JNI field lookup and
				// the wrapping. Code that tests a code in a tight loop can keep the result in a
				// local.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes> (_members.StaticFields.GetObjectValue ("ADDITIONAL_DATA_PAN_EXPIRY_DATE_MISSING.Lcom/dalmevik/mfs/mwsdk/dcm/DCMErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='DCMErrorCodes']/field[@name='AIDINFO_AID_MISSING']"
		[Register ("AIDINFO_AID_MISSING")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes AidinfoAidMissing {
			get {
				// Only the quoted string decides which Java field is read, so renaming the C#
				// property leaves the lookup unchanged. A misspelled field name or descriptor
				// fails only when this getter runs, as an exception from the field lookup.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes> (_members.StaticFields.GetObjectValue ("AIDINFO_AID_MISSING.Lcom/dalmevik/mfs/mwsdk/dcm/DCMErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='DCMErrorCodes']/field[@name='AIDINFO_CAP_MISSING']"
		[Register ("AIDINFO_CAP_MISSING")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes AidinfoCapMissing {
			get {
				// Java enum constants are single objects in the JVM, so every read of
				// AIDINFO_CAP_MISSING refers to the same Java instance, even if the managed
				// wrapper returned differs between calls.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes> (_members.StaticFields.GetObjectValue ("AIDINFO_CAP_MISSING.Lcom/dalmevik/mfs/mwsdk/dcm/DCMErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='DCMErrorCodes']/field[@name='AIDINFO_GPORESPONSE_MISSING']"
		[Register ("AIDINFO_GPORESPONSE_MISSING")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes AidinfoGporesponseMissing {
			get {
				// The C# name comes from the Java one by splitting at underscores and capitalizing
				// only the first letter of each part. For example, AIDINFO_GPORESPONSE_MISSING
				// becomes Aidinfo + Gporesponse + Missing.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes> (_members.StaticFields.GetObjectValue ("AIDINFO_GPORESPONSE_MISSING.Lcom/dalmevik/mfs/mwsdk/dcm/DCMErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='DCMErrorCodes']/field[@name='AIDINFO_MISSING']"
		[Register ("AIDINFO_MISSING")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes AidinfoMissing {
			get {
				// The properties follow alphabetical order of the Java field names, which is why
				// AIDINFO_MISSING sits between the GPORESPONSE and PAYMENT entries. It is a
				// separate constant from the more specific AIDINFO_ ones.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes> (_members.StaticFields.GetObjectValue ("AIDINFO_MISSING.Lcom/dalmevik/mfs/mwsdk/dcm/DCMErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='DCMErrorCodes']/field[@name='AIDINFO_PAYMENT_FCI_MISSING']"
		[Register ("AIDINFO_PAYMENT_FCI_MISSING")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes AidinfoPaymentFciMissing {
			get {
				// ValueOf("AIDINFO_PAYMENT_FCI_MISSING") reaches the same Java constant as this
				// property. ValueOf("AidinfoPaymentFciMissing") does not, because only the Java
				// name is matched.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes> (_members.StaticFields.GetObjectValue ("AIDINFO_PAYMENT_FCI_MISSING.Lcom/dalmevik/mfs/mwsdk/dcm/DCMErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='DCMErrorCodes']/field[@name='ALTERNATE_AIDINFO_AID_MISSING']"
		[Register ("ALTERNATE_AIDINFO_AID_MISSING")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes AlternateAidinfoAidMissing {
			get {
				// The ALTERNATE_ constants mirror the five AIDINFO_ ones suffix for suffix (AID,
				// CAP, GPORESPONSE, the bare MISSING, PAYMENT_FCI), but they are distinct Java
				// fields. Copying a getter between the groups without changing the string returns
				// the wrong constant.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes> (_members.StaticFields.GetObjectValue ("ALTERNATE_AIDINFO_AID_MISSING.Lcom/dalmevik/mfs/mwsdk/dcm/DCMErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='DCMErrorCodes']/field[@name='ALTERNATE_AIDINFO_CAP_MISSING']"
		[Register ("ALTERNATE_AIDINFO_CAP_MISSING")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes AlternateAidinfoCapMissing {
			get {
				// The returned wrapper's IntValue gives the number the Java side assigns to this
				// constant. That number is not computed in C#, and the property order here says
				// nothing about it.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes> (_members.StaticFields.GetObjectValue ("ALTERNATE_AIDINFO_CAP_MISSING.Lcom/dalmevik/mfs/mwsdk/dcm/DCMErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='DCMErrorCodes']/field[@name='ALTERNATE_AIDINFO_GPORESPONSE_MISSING']"
		[Register ("ALTERNATE_AIDINFO_GPORESPONSE_MISSING")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes AlternateAidinfoGporesponseMissing {
			get {
				// GetObject is generic over this class, so the result is typed as DCMErrorCodes.
				// When a new wrapper is needed, it is built through the internal (IntPtr,
				// JniHandleOwnership) constructor further down.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes> (_members.StaticFields.GetObjectValue ("ALTERNATE_AIDINFO_GPORESPONSE_MISSING.Lcom/dalmevik/mfs/mwsdk/dcm/DCMErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='DCMErrorCodes']/field[@name='ALTERNATE_AIDINFO_MISSING']"
		[Register ("ALTERNATE_AIDINFO_MISSING")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes AlternateAidinfoMissing {
			get {
				// StaticFields resolves through _members. Reading any constant therefore needs the
				// Java class named there; if it cannot be found, the getter fails with an
				// exception.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes> (_members.StaticFields.GetObjectValue ("ALTERNATE_AIDINFO_MISSING.Lcom/dalmevik/mfs/mwsdk/dcm/DCMErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='DCMErrorCodes']/field[@name='ALTERNATE_AIDINFO_PAYMENT_FCI_MISSING']"
		[Register ("ALTERNATE_AIDINFO_PAYMENT_FCI_MISSING")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes AlternateAidinfoPaymentFciMissing {
			get {
				// Reading a static field makes the JVM initialize the Java enum class if it is not
				// initialized yet, which creates all of its constants together; later reads of any
				// property find them ready.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes> (_members.StaticFields.GetObjectValue ("ALTERNATE_AIDINFO_PAYMENT_FCI_MISSING.Lcom/dalmevik/mfs/mwsdk/dcm/DCMErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='DCMErrorCodes']/field[@name='ALTERNATE_GPORESPONSEODA_MISSING']"
		[Register ("ALTERNATE_GPORESPONSEODA_MISSING")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes AlternateGporesponseodaMissing {
			get {
				// The Java name has no underscore between GPORESPONSE and ODA, so the C# part is
				// the single word Gporesponseoda. A search for GpoResponse will not find it.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes> (_members.StaticFields.GetObjectValue ("ALTERNATE_GPORESPONSEODA_MISSING.Lcom/dalmevik/mfs/mwsdk/dcm/DCMErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='DCMErrorCodes']/field[@name='ATC_NULL']"
		[Register ("ATC_NULL")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes AtcNull {
			get {
				// Despite the NULL suffix, the constant itself is an ordinary enum object. The
				// suffix belongs only to the Java name.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes> (_members.StaticFields.GetObjectValue ("ATC_NULL.Lcom/dalmevik/mfs/mwsdk/dcm/DCMErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='DCMErrorCodes']/field[@name='ATC_START_INDEX_NULL']"
		[Register ("ATC_START_INDEX_NULL")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes AtcStartIndexNull {
			get {
				// The raw Handle from GetObjectValue is used only inside this expression. After
				// GetObject returns, only the returned wrapper should be kept, not the handle.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes> (_members.StaticFields.GetObjectValue ("ATC_START_INDEX_NULL.Lcom/dalmevik/mfs/mwsdk/dcm/DCMErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='DCMErrorCodes']/field[@name='BOTH_SCHEME_MISSING']"
		[Register ("BOTH_SCHEME_MISSING")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes BothSchemeMissing {
			get {
				// BOTH_SCHEME_MISSING, DC_SCHEME_MISSING and SCHEME_MISSING are three separate
				// constants, and nothing here relates them. A caller checking for a missing scheme
				// must compare against whichever one the Java side reports.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes> (_members.StaticFields.GetObjectValue ("BOTH_SCHEME_MISSING.Lcom/dalmevik/mfs/mwsdk/dcm/DCMErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='DCMErrorCodes']/field[@name='BOTH_TOKENID_MISSING']"
		[Register ("BOTH_TOKENID_MISSING")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes BothTokenidMissing {
			get {
				// The TOKENID trio works the same way: BothTokenidMissing, DcTokenidMissing and
				// TokenidMissing each read their own field and return different constants.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes> (_members.StaticFields.GetObjectValue ("BOTH_TOKENID_MISSING.Lcom/dalmevik/mfs/mwsdk/dcm/DCMErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='DCMErrorCodes']/field[@name='CACHED_ATC_NULL']"
		[Register ("CACHED_ATC_NULL")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes CachedAtcNull {
			get {
				// CachedAtcNull is not derived from AtcNull. Despite the shared ATC_NULL ending,
				// its string names the field CACHED_ATC_NULL and yields a different constant.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes> (_members.StaticFields.GetObjectValue ("CACHED_ATC_NULL.Lcom/dalmevik/mfs/mwsdk/dcm/DCMErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='DCMErrorCodes']/field[@name='CARD_HAS_PROVISIONED_NULL']"
		[Register ("CARD_HAS_PROVISIONED_NULL")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes CardHasProvisionedNull {
			get {
				// Java.Lang.Enum, the base class, gives each wrapper the Java constant's name and
				// ordinal. The ordinal follows Java declaration order, not the alphabetical order
				// of these properties.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes> (_members.StaticFields.GetObjectValue ("CARD_HAS_PROVISIONED_NULL.Lcom/dalmevik/mfs/mwsdk/dcm/DCMErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='DCMErrorCodes']/field[@name='CONTACTLESS_DATA_MISSING']"
		[Register ("CONTACTLESS_DATA_MISSING")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes ContactlessDataMissing {
			get {
				// All fifty getters share the same descriptor after the dot, because every
				// constant has this enum's own type. They differ only in the field name before the
				// dot.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes> (_members.StaticFields.GetObjectValue ("CONTACTLESS_DATA_MISSING.Lcom/dalmevik/mfs/mwsdk/dcm/DCMErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='DCMErrorCodes']/field[@name='CREDS_STATUS_NULL']"
		[Register ("CREDS_STATUS_NULL")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes CredsStatusNull {
			get {
				// GetObjectValue returns a JniObjectReference, and only its Handle is passed on.
				// GetObject works from that raw handle and the ownership flag.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes> (_members.StaticFields.GetObjectValue ("CREDS_STATUS_NULL.Lcom/dalmevik/mfs/mwsdk/dcm/DCMErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='DCMErrorCodes']/field[@name='DC_SCHEME_MISSING']"
		[Register ("DC_SCHEME_MISSING")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes DcSchemeMissing {
			get {
				// Comparing a reported code with SchemeMissing will not match this constant, since
				// DC_SCHEME_MISSING is its own field and its own enum value.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes> (_members.StaticFields.GetObjectValue ("DC_SCHEME_MISSING.Lcom/dalmevik/mfs/mwsdk/dcm/DCMErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='DCMErrorCodes']/field[@name='DC_TOKENID_MISSING']"
		[Register ("DC_TOKENID_MISSING")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes DcTokenidMissing {
			get {
				// Names split only at underscores, so DC_TOKENID_MISSING yields Dc + Tokenid +
				// Missing. TOKENID stays one word because the Java name has no underscore inside
				// it.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes> (_members.StaticFields.GetObjectValue ("DC_TOKENID_MISSING.Lcom/dalmevik/mfs/mwsdk/dcm/DCMErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='DCMErrorCodes']/field[@name='DIVERSIFIER_NULL']"
		[Register ("DIVERSIFIER_NULL")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes DiversifierNull {
			get {
				// The set of constants readable here is fixed by the loaded Java class, because a
				// Java enum gains no values at run time. A property whose field the Java class
				// lacks fails when read.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes> (_members.StaticFields.GetObjectValue ("DIVERSIFIER_NULL.Lcom/dalmevik/mfs/mwsdk/dcm/DCMErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='DCMErrorCodes']/field[@name='DKI_NULL']"
		[Register ("DKI_NULL")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes DkiNull {
			get {
				// Short Java parts such as DKI become one capitalized word, Dki, by the same
				// recasing used for every property here.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes> (_members.StaticFields.GetObjectValue ("DKI_NULL.Lcom/dalmevik/mfs/mwsdk/dcm/DCMErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='DCMErrorCodes']/field[@name='KEY_EXPIRY_DATE_NULL']"
		[Register ("KEY_EXPIRY_DATE_NULL")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes KeyExpiryDateNull {
			get {
				// Only a getter is bound, since Java enum constant fields are final and cannot be
				// assigned.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes> (_members.StaticFields.GetObjectValue ("KEY_EXPIRY_DATE_NULL.Lcom/dalmevik/mfs/mwsdk/dcm/DCMErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='DCMErrorCodes']/field[@name='KEY_TYPE_NULL']"
		[Register ("KEY_TYPE_NULL")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes KeyTypeNull {
			get {
				// Being static, the property needs no DCMErrorCodes instance; the JNI field read
				// goes through the class held in _members.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes> (_members.StaticFields.GetObjectValue ("KEY_TYPE_NULL.Lcom/dalmevik/mfs/mwsdk/dcm/DCMErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='DCMErrorCodes']/field[@name='LUK_PAY_REMAINING_NULL']"
		[Register ("LUK_PAY_REMAINING_NULL")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes LukPayRemainingNull {
			get {
				// A failure inside the Java field read is raised to the caller as an exception. No
				// fallback constant is returned.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes> (_members.StaticFields.GetObjectValue ("LUK_PAY_REMAINING_NULL.Lcom/dalmevik/mfs/mwsdk/dcm/DCMErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='DCMErrorCodes']/field[@name='MAX_NO_OF_PAYMENT_NULL']"
		[Register ("MAX_NO_OF_PAYMENT_NULL")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes MaxNoOfPaymentNull {
			get {
				// MAX_NO_OF_PAYMENT_NULL becomes Max + No + Of + Payment + Null: short parts like
				// NO and OF are capitalized the same way as long ones.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes> (_members.StaticFields.GetObjectValue ("MAX_NO_OF_PAYMENT_NULL.Lcom/dalmevik/mfs/mwsdk/dcm/DCMErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='DCMErrorCodes']/field[@name='MINDAY_NULL']"
		[Register ("MINDAY_NULL")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes MindayNull {
			get {
				// MINDAY is a single Java word, so the C# name is Minday, not MinDay. Trace uses
				// by the Java string when searching.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes> (_members.StaticFields.GetObjectValue ("MINDAY_NULL.Lcom/dalmevik/mfs/mwsdk/dcm/DCMErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='DCMErrorCodes']/field[@name='MINIMUM_PAYMENT_CREDS_NULL']"
		[Register ("MINIMUM_PAYMENT_CREDS_NULL")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes MinimumPaymentCredsNull {
			get {
				// Each getter is an independent expression and none reads another property, so
				// their order in the class has no effect at run time.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes> (_members.StaticFields.GetObjectValue ("MINIMUM_PAYMENT_CREDS_NULL.Lcom/dalmevik/mfs/mwsdk/dcm/DCMErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='DCMErrorCodes']/field[@name='NEXT_ATC_INDEX_NULL']"
		[Register ("NEXT_ATC_INDEX_NULL")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes NextAtcIndexNull {
			get {
				// ATC appears in four names: ATC_NULL, ATC_START_INDEX_NULL, CACHED_ATC_NULL and
				// this NEXT_ATC_INDEX_NULL. Each is a separate Java field with its own constant.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes> (_members.StaticFields.GetObjectValue ("NEXT_ATC_INDEX_NULL.Lcom/dalmevik/mfs/mwsdk/dcm/DCMErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='DCMErrorCodes']/field[@name='NUMBER_OF_CREDS_NULL']"
		[Register ("NUMBER_OF_CREDS_NULL")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes NumberOfCredsNull {
			get {
				// The result wraps the Java constant itself, so it can be passed back to Java
				// methods that take this enum type.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes> (_members.StaticFields.GetObjectValue ("NUMBER_OF_CREDS_NULL.Lcom/dalmevik/mfs/mwsdk/dcm/DCMErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='DCMErrorCodes']/field[@name='ODA_GPORESPONSEODA_MISSING']"
		[Register ("ODA_GPORESPONSEODA_MISSING")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes OdaGporesponseodaMissing {
			get {
				// This pairs with ALTERNATE_GPORESPONSEODA_MISSING by suffix only. The ODA_ and
				// ALTERNATE_ prefixes name two different fields.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes> (_members.StaticFields.GetObjectValue ("ODA_GPORESPONSEODA_MISSING.Lcom/dalmevik/mfs/mwsdk/dcm/DCMErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='DCMErrorCodes']/field[@name='ODA_PRIVATE_KEY_MISSING']"
		[Register ("ODA_PRIVATE_KEY_MISSING")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes OdaPrivateKeyMissing {
			get {
				// To get this constant through ValueOf, the input must be ODA_PRIVATE_KEY_MISSING
				// in exactly this case, since Java enum name matching is case sensitive.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes> (_members.StaticFields.GetObjectValue ("ODA_PRIVATE_KEY_MISSING.Lcom/dalmevik/mfs/mwsdk/dcm/DCMErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='DCMErrorCodes']/field[@name='PAN_LAST4DIGITS_MISSING']"
		[Register ("PAN_LAST4DIGITS_MISSING")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes PanLast4digitsMissing {
			get {
				// A digit never starts a new word in the recasing, so PAN_LAST4DIGITS_MISSING
				// becomes Pan + Last4digits + Missing.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes> (_members.StaticFields.GetObjectValue ("PAN_LAST4DIGITS_MISSING.Lcom/dalmevik/mfs/mwsdk/dcm/DCMErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='DCMErrorCodes']/field[@name='PAYMENT_TYPE_NULL']"
		[Register ("PAYMENT_TYPE_NULL")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes PaymentTypeNull {
			get {
				// The wrapper's Name from Java.Lang.Enum gives back PAYMENT_TYPE_NULL, the Java
				// name, which is also the string ValueOf accepts.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes> (_members.StaticFields.GetObjectValue ("PAYMENT_TYPE_NULL.Lcom/dalmevik/mfs/mwsdk/dcm/DCMErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='DCMErrorCodes']/field[@name='PPSE_FCI_MISSING']"
		[Register ("PPSE_FCI_MISSING")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes PpseFciMissing {
			get {
				// ToString on the wrapper calls the Java toString, which for an enum returns its
				// name unless the Java class overrides it.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes> (_members.StaticFields.GetObjectValue ("PPSE_FCI_MISSING.Lcom/dalmevik/mfs/mwsdk/dcm/DCMErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='DCMErrorCodes']/field[@name='PRODUCTID_MISSING']"
		[Register ("PRODUCTID_MISSING")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes ProductidMissing {
			get {
				// PRODUCTID is one word in the Java name, so the C# part is Productid.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes> (_members.StaticFields.GetObjectValue ("PRODUCTID_MISSING.Lcom/dalmevik/mfs/mwsdk/dcm/DCMErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='DCMErrorCodes']/field[@name='PROFILE_VALIDATION_FAILED']"
		[Register ("PROFILE_VALIDATION_FAILED")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes ProfileValidationFailed {
			get {
				// This is the only constant here whose Java name ends in FAILED rather than
				// MISSING, NULL or STATE; it is read the same way as the rest.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes> (_members.StaticFields.GetObjectValue ("PROFILE_VALIDATION_FAILED.Lcom/dalmevik/mfs/mwsdk/dcm/DCMErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='DCMErrorCodes']/field[@name='RECORDS_MISSING']"
		[Register ("RECORDS_MISSING")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes RecordsMissing {
			get {
				// Like AIDINFO_MISSING, the bare RECORDS_MISSING is a constant separate from the
				// RECORDS_ entries after it that name a specific part.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes> (_members.StaticFields.GetObjectValue ("RECORDS_MISSING.Lcom/dalmevik/mfs/mwsdk/dcm/DCMErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='DCMErrorCodes']/field[@name='RECORDS_RECORDNUMBER_MISSING']"
		[Register ("RECORDS_RECORDNUMBER_MISSING")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes RecordsRecordnumberMissing {
			get {
				// RECORDS_RECORDNUMBER_MISSING becomes Records + Recordnumber + Missing, because
				// RECORDNUMBER has no inner underscore.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes> (_members.StaticFields.GetObjectValue ("RECORDS_RECORDNUMBER_MISSING.Lcom/dalmevik/mfs/mwsdk/dcm/DCMErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='DCMErrorCodes']/field[@name='RECORDS_RECORDVALUE_MISSING']"
		[Register ("RECORDS_RECORDVALUE_MISSING")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes RecordsRecordvalueMissing {
			get {
				// This string differs from the previous one only in RECORDVALUE versus
				// RECORDNUMBER. Swapping them would return the other constant without any error.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes> (_members.StaticFields.GetObjectValue ("RECORDS_RECORDVALUE_MISSING.Lcom/dalmevik/mfs/mwsdk/dcm/DCMErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='DCMErrorCodes']/field[@name='RECORDS_SFI_MISSING']"
		[Register ("RECORDS_SFI_MISSING")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes RecordsSfiMissing {
			get {
				// These constants cannot be case labels in a C# switch, because they are
				// properties evaluated at run time, not compile-time constants.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes> (_members.StaticFields.GetObjectValue ("RECORDS_SFI_MISSING.Lcom/dalmevik/mfs/mwsdk/dcm/DCMErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='DCMErrorCodes']/field[@name='REP_COUNTER_NULL']"
		[Register ("REP_COUNTER_NULL")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes RepCounterNull {
			get {
				// REP_COUNTER_NULL sorts after the whole RECORDS_ group because P follows C after
				// the shared RE.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes> (_members.StaticFields.GetObjectValue ("REP_COUNTER_NULL.Lcom/dalmevik/mfs/mwsdk/dcm/DCMErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='DCMErrorCodes']/field[@name='SCHEME_MISSING']"
		[Register ("SCHEME_MISSING")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes SchemeMissing {
			get {
				// SCHEME_MISSING is the last of the three scheme constants, and it matches neither
				// the BOTH_ nor the DC_ variant.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes> (_members.StaticFields.GetObjectValue ("SCHEME_MISSING.Lcom/dalmevik/mfs/mwsdk/dcm/DCMErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='DCMErrorCodes']/field[@name='TIMESTAMP_NULL']"
		[Register ("TIMESTAMP_NULL")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes TimestampNull {
			get {
				// Each read creates a JNI local reference for this call only. GetObject releases
				// it, so repeated reads do not pile up references.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes> (_members.StaticFields.GetObjectValue ("TIMESTAMP_NULL.Lcom/dalmevik/mfs/mwsdk/dcm/DCMErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='DCMErrorCodes']/field[@name='TOKENID_MISSING']"
		[Register ("TOKENID_MISSING")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes TokenidMissing {
			get {
				// TOKENID_MISSING completes the TOKENID trio with its own field string, distinct
				// from the BOTH_ and DC_ variants.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes> (_members.StaticFields.GetObjectValue ("TOKENID_MISSING.Lcom/dalmevik/mfs/mwsdk/dcm/DCMErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='DCMErrorCodes']/field[@name='WRONG_DIGITALIZED_CARD_STATE']"
		[Register ("WRONG_DIGITALIZED_CARD_STATE")]
		public static global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes WrongDigitalizedCardState {
			get {
				// This is the last of the fifty constants. Values returns them all in Java
				// declaration order, which need not match this alphabetical listing.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes> (_members.StaticFields.GetObjectValue ("WRONG_DIGITALIZED_CARD_STATE.Lcom/dalmevik/mfs/mwsdk/dcm/DCMErrorCodes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='DCMErrorCodes']"
		internal static IntPtr class_ref {
			// Internal access to the class handle for other code in this assembly.
			get {
				// Returns the raw JNI class handle that _members already holds, so no new lookup
				// or reference is made. The handle stays owned by _members, and callers must not
				// delete it.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The two attributes hide this override from the debugger's variable view and from code
		/// completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the shared _members table to the Java.Lang.Object machinery, which uses it for
			// instance calls such as the one in IntValue.
			get { return _members; }
		}

		/// <summary>
		/// Hidden the same way as JniPeerMembers above.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports the Java class handle from _members as this wrapper's threshold class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Pairs with ThresholdClass: one gives the Java side, this one the managed side.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Returns the managed type recorded in _members, which is DCMErrorCodes. Since the
			// class is sealed, every instance's managed runtime type equals this value.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// There is no public constructor, so managed code cannot create new constants. Every
		/// instance wraps a Java object obtained through the getters, ValueOf or Values, and
		/// transfer says whether the wrapper takes over that reference.
		/// </summary>
		internal DCMErrorCodes (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Binds this type to the Java class path, written with slashes in JNI style. Every getter,
		/// IntValue, ValueOf, Values and the overrides above rely on this single static instance.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/dalmevik/mfs/mwsdk/dcm/DCMErrorCodes", typeof (DCMErrorCodes));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='DCMErrorCodes']/method[@name='getIntValue' and count(parameter)=0]"
		public unsafe int IntValue {
			// Maps the getter to Java getIntValue with descriptor ()I, meaning no arguments and an
			// int result.
			[Register ("getIntValue", "()I", "")]
			get {
				// The method name and descriptor joined by a dot form the key _members uses to
				// find the Java method.
				const string __id = "getIntValue.()I";
				
				// Calls getIntValue on this instance's Java object with no arguments (null). The
				// call is dispatched in Java, so any override of getIntValue for this constant's
				// Java class is the one that runs.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				// The int is returned exactly as Java produced it, with no mapping or range check
				// on the C# side.
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='DCMErrorCodes']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/dcm/DCMErrorCodes;", "")]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes ValueOf (string name)
		{
			// Creates a Java string holding name as a local reference. It must be released
			// afterwards, which the finally block does.
			IntPtr native_name = JNIEnv.NewString (name);
			// The try ensures the string reference is deleted even when valueOf throws.
			try {
				// A one-element argument array on the stack holds the single parameter. This
				// pointer use is why the method is unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Wraps the Java string handle as the first and only JNI argument.
				__args [0] = new JniArgumentValue (native_name);
				// Calls the Java enum's static valueOf, which matches names exactly and
				// case-sensitively. ValueOf("RECORDS_SFI_MISSING") returns that constant; an
				// unmatched name makes Java throw, and the exception reaches the caller after
				// finally runs.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/dcm/DCMErrorCodes;", __args);
				// Takes over the local reference to the found constant and returns it as a
				// DCMErrorCodes wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes only the argument string. The returned constant does not depend on it.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.dcm']/class[@name='DCMErrorCodes']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/dalmevik/mfs/mwsdk/dcm/DCMErrorCodes;", "")]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes[] Values ()
		{
			// The key pairs values with a descriptor taking no arguments and returning an array of
			// this enum type.
			const string __id = "values.()[Lcom/dalmevik/mfs/mwsdk/dcm/DCMErrorCodes;";
			try {
				// No arguments are passed, hence null. Java returns a new array each call, so
				// changes to one result do not affect later ones.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// JNIEnv.GetArray builds a managed array with one DCMErrorCodes wrapper per Java
				// element, then releases the Java array's local reference as TransferLocalRef
				// directs.
				return (global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes));
			} finally {
			}
		}
	}
}
