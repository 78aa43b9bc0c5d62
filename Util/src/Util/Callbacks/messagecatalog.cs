using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Util.Callbacks {
	// Metadata.xml XPath class reference: path="/api/package[@name='util.h.xy.dg']/class[@name='md']"
	[global::Android.Runtime.Register ("util/h/xy/dg/md", DoNotGenerateAcw=true)]
	public abstract class MessageCatalog : global::Java.Lang.Object {

		/// <summary>
		/// The internal constructor keeps code outside this assembly from deriving from the class.
		/// With no bound Java constructor, no instance can be created, and only the static fields
		/// are used.
		/// </summary>
		internal MessageCatalog ()
		{
		}

		/// <summary>
		/// Field names that also appear on MessageBridge refer to separate fields here, because the
		/// lookup uses this class's own Java class name.
		/// </summary>
		[Register ("ʹ")]
		public static global::Util.H.XY.CT.CatalogEntry CatalogOne {
			get {
				// Each getter reads the Java static field anew through JNI and hands the local
				// reference to the returned wrapper; a null field gives null.
				const string __id = "ʹ.Lutil/h/xy/ct/me;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ʼ")]
		public static global::Util.H.XY.CT.CatalogEntry CatalogThree {
			get {
				const string __id = "ʼ.Lutil/h/xy/ct/me;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ʽ")]
		public static global::Util.H.XY.CT.CatalogEntry CatalogFour {
			get {
				const string __id = "ʽ.Lutil/h/xy/ct/me;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Declaration order and the numbers in the property names do not follow each other. Each
		/// property binds only by the field name in its id, so reordering them is harmless.
		/// </summary>
		[Register ("ʻ")]
		public static global::Util.H.XY.CT.CatalogEntry CatalogTwo {
			get {
				const string __id = "ʻ.Lutil/h/xy/ct/me;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ʾ")]
		public static global::Util.H.XY.CT.CatalogEntry CatalogFive {
			get {
				const string __id = "ʾ.Lutil/h/xy/ct/me;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ʿ")]
		public static global::Util.H.XY.CT.CatalogEntry CatalogSix {
			get {
				const string __id = "ʿ.Lutil/h/xy/ct/me;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ˈ")]
		public static global::Util.H.XY.CT.CatalogEntry CatalogSeven {
			get {
				const string __id = "ˈ.Lutil/h/xy/ct/me;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ˉ")]
		public static global::Util.H.XY.CT.CatalogEntry CatalogEight {
			get {
				const string __id = "ˉ.Lutil/h/xy/ct/me;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ˊ")]
		public static global::Util.H.XY.CT.CatalogEntry CatalogNine {
			get {
				const string __id = "ˊ.Lutil/h/xy/ct/me;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ˋ")]
		public static global::Util.H.XY.CT.CatalogEntry CatalogTen {
			get {
				const string __id = "ˋ.Lutil/h/xy/ct/me;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ˌ")]
		public static global::Util.H.XY.CT.CatalogEntry CatalogEleven {
			get {
				const string __id = "ˌ.Lutil/h/xy/ct/me;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ˍ")]
		public static global::Util.H.XY.CT.CatalogEntry CatalogTwelve {
			get {
				const string __id = "ˍ.Lutil/h/xy/ct/me;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ˎ")]
		public static global::Util.H.XY.CT.CatalogEntry CatalogThirteen {
			get {
				const string __id = "ˎ.Lutil/h/xy/ct/me;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ˏ")]
		public static global::Util.H.XY.CT.CatalogEntry CatalogFourteen {
			get {
				const string __id = "ˏ.Lutil/h/xy/ct/me;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ˑ")]
		public static global::Util.H.XY.CT.CatalogEntry CatalogFifteen {
			get {
				const string __id = "ˑ.Lutil/h/xy/ct/me;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ͺ")]
		public static global::Util.H.XY.CT.CatalogEntry CatalogSixteen {
			get {
				const string __id = "ͺ.Lutil/h/xy/ct/me;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ـ")]
		public static global::Util.H.XY.CT.CatalogEntry CatalogSeventeen {
			get {
				const string __id = "ـ.Lutil/h/xy/ct/me;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ᐝ")]
		public static global::Util.H.XY.CT.CatalogEntry CatalogEighteen {
			get {
				const string __id = "ᐝ.Lutil/h/xy/ct/me;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ᐧ")]
		public static global::Util.H.XY.CT.CatalogEntry CatalogNineteen {
			get {
				const string __id = "ᐧ.Lutil/h/xy/ct/me;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ᐨ")]
		public static global::Util.H.XY.CT.CatalogEntry CatalogTwenty {
			get {
				const string __id = "ᐨ.Lutil/h/xy/ct/me;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ι")]
		public static global::Util.H.XY.CT.CatalogEntry CatalogTwentyOne {
			get {
				const string __id = "ι.Lutil/h/xy/ct/me;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This Java class name must equal the one in the Register attribute; the type below
		/// registers the same name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("util/h/xy/dg/md", typeof (MessageCatalog));
	}

	/// <summary>
	/// Registers the same Java class as MessageCatalog, so it adds no fields of its own and reaches
	/// the same static values through inheritance.
	/// </summary>
	[global::Android.Runtime.Register ("util/h/xy/dg/md", DoNotGenerateAcw=true)]
	public abstract class MessageCatalogConsts : MessageCatalog {
		/// <summary>
		/// The private constructor means this type can be neither instantiated nor derived from
		/// elsewhere; it exists only as a second name for the inherited static members.
		/// </summary>
		private MessageCatalogConsts () : base ()
		{
		}
	}
}
