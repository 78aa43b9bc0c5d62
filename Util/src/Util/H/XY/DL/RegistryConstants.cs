using System;
using Android.Runtime;
using Java.Interop;

namespace Util.H.XY.DL
{
	// Metadata.xml XPath class reference: path="/api/package[@name='util.h.xy.dl']/class[@name='a']"
	[global::Android.Runtime.Register ("util/h/xy/dl/a", DoNotGenerateAcw=true)]
	public abstract class RegistryConstants : global::Java.Lang.Object
	{
		/// <summary>
		/// The constructor is internal and the class abstract, so code outside this assembly can
		/// neither create nor derive from it. The type exists only to carry the static properties
		/// below, and each of them reads a static field of the Java class on every access.
		/// </summary>
		internal RegistryConstants ()
		{
		}
		/// <summary>
		/// Binds to the Java class by its JNI name, which must stay identical to the Register
		/// attribute above. Static field IDs are looked up by name and descriptor the first time
		/// they are used, so a renamed or retyped Java field only shows up as an exception when the
		/// property is read, not at build time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("util/h/xy/dl/a", typeof (RegistryConstants));


		// Metadata.xml XPath field reference: path="/api/package[@name='util.h.xy.dl']/class[@name='a']/field[@name='ı']"
		[Register ("ı")]
		public static global::Util.H.XY.CT.CatalogEntry ConstantEntry01 {
			// Every property below follows this pattern. Nothing is cached on the managed side, so
			// each read crosses into Java and returns whatever the field holds at that moment.
			get {
				// The key is the Java field name, a dot, then the JNI descriptor of the field's
				// declared type. Both halves must match the Java declaration code point for code
				// point, or no field is found. Tools that reformat or normalise Unicode text must
				// leave these literals and the Register names unchanged.
				const string __id = "ı.Lutil/h/xy/ct/me;";
				// GetObjectValue returns a new local reference. It is not released here because
				// the next line takes ownership of it.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// With TransferLocalRef, GetObject owns the local reference and deletes it, so the
				// caller must not free it again. If the Java field holds null, the handle is zero
				// and the property returns null, so callers need to check for it.
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='util.h.xy.dl']/class[@name='a']/field[@name='ǃ']"
		[Register ("ǃ")]
		public static global::Util.H.XY.CT.CatalogEntry ConstantEntry02 {
			get {
				// This uses the same read as ConstantEntry01; only the field name in the key
				// differs. The name must equal the one in the Register attribute above, because
				// the attribute and the key are not checked against each other.
				const string __id = "ǃ.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='util.h.xy.dl']/class[@name='a']/field[@name='ʲ']"
		[Register ("ʲ")]
		public static global::Util.H.XY.CT.CatalogEntry ConstantEntry03 {
			get {
				const string __id = "ʲ.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='util.h.xy.dl']/class[@name='a']/field[@name='ʳ']"
		[Register ("ʳ")]
		public static global::Util.H.XY.CT.CatalogEntry ConstantEntry04 {
			get {
				const string __id = "ʳ.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='util.h.xy.dl']/class[@name='a']/field[@name='ʴ']"
		[Register ("ʴ")]
		public static global::Util.H.XY.CT.CatalogEntry ConstantEntry05 {
			get {
				const string __id = "ʴ.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='util.h.xy.dl']/class[@name='a']/field[@name='ʹ']"
		[Register ("ʹ")]
		public static global::Util.H.XY.CT.CatalogEntry ConstantEntry06 {
			get {
				const string __id = "ʹ.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='util.h.xy.dl']/class[@name='a']/field[@name='ʻ']"
		[Register ("ʻ")]
		public static global::Util.H.XY.CT.CatalogEntry ConstantEntry07 {
			get {
				const string __id = "ʻ.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='util.h.xy.dl']/class[@name='a']/field[@name='ʼ']"
		[Register ("ʼ")]
		public static global::Util.H.XY.CT.CatalogEntry ConstantEntry08 {
			get {
				const string __id = "ʼ.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='util.h.xy.dl']/class[@name='a']/field[@name='ʽ']"
		[Register ("ʽ")]
		public static global::Util.H.XY.CT.CatalogEntry ConstantEntry09 {
			get {
				const string __id = "ʽ.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='util.h.xy.dl']/class[@name='a']/field[@name='ʾ']"
		[Register ("ʾ")]
		public static global::Util.H.XY.CT.CatalogEntry ConstantEntry10 {
			get {
				const string __id = "ʾ.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='util.h.xy.dl']/class[@name='a']/field[@name='ʿ']"
		[Register ("ʿ")]
		public static global::Util.H.XY.CT.CatalogEntry ConstantEntry11 {
			get {
				const string __id = "ʿ.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='util.h.xy.dl']/class[@name='a']/field[@name='ˆ']"
		[Register ("ˆ")]
		public static global::Util.H.XY.CT.CatalogEntry ConstantEntry12 {
			get {
				const string __id = "ˆ.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='util.h.xy.dl']/class[@name='a']/field[@name='ˇ']"
		[Register ("ˇ")]
		public static global::Util.H.XY.CT.CatalogEntry ConstantEntry13 {
			get {
				const string __id = "ˇ.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='util.h.xy.dl']/class[@name='a']/field[@name='ˈ']"
		[Register ("ˈ")]
		public static global::Util.H.XY.CT.CatalogEntry ConstantEntry14 {
			get {
				const string __id = "ˈ.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='util.h.xy.dl']/class[@name='a']/field[@name='ˉ']"
		[Register ("ˉ")]
		public static global::Util.H.XY.CT.CatalogEntry ConstantEntry15 {
			get {
				const string __id = "ˉ.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='util.h.xy.dl']/class[@name='a']/field[@name='ˊ']"
		[Register ("ˊ")]
		public static global::Util.H.XY.CT.CatalogEntry ConstantEntry16 {
			get {
				const string __id = "ˊ.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='util.h.xy.dl']/class[@name='a']/field[@name='ˋ']"
		[Register ("ˋ")]
		public static global::Util.H.XY.CT.CatalogEntry ConstantEntry17 {
			get {
				const string __id = "ˋ.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='util.h.xy.dl']/class[@name='a']/field[@name='ˌ']"
		[Register ("ˌ")]
		public static global::Util.H.XY.CT.CatalogEntry ConstantEntry18 {
			get {
				const string __id = "ˌ.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='util.h.xy.dl']/class[@name='a']/field[@name='ˍ']"
		[Register ("ˍ")]
		public static global::Util.H.XY.CT.CatalogEntry ConstantEntry19 {
			get {
				const string __id = "ˍ.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='util.h.xy.dl']/class[@name='a']/field[@name='ˎ']"
		[Register ("ˎ")]
		public static global::Util.H.XY.CT.CatalogEntry ConstantEntry20 {
			get {
				const string __id = "ˎ.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='util.h.xy.dl']/class[@name='a']/field[@name='ˏ']"
		[Register ("ˏ")]
		public static global::Util.H.XY.CT.CatalogEntry ConstantEntry21 {
			get {
				const string __id = "ˏ.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='util.h.xy.dl']/class[@name='a']/field[@name='ˑ']"
		[Register ("ˑ")]
		public static global::Util.H.XY.CT.CatalogEntry ConstantEntry22 {
			get {
				const string __id = "ˑ.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='util.h.xy.dl']/class[@name='a']/field[@name='ˡ']"
		[Register ("ˡ")]
		public static global::Util.H.XY.CT.CatalogEntry ConstantEntry23 {
			get {
				const string __id = "ˡ.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='util.h.xy.dl']/class[@name='a']/field[@name='ˣ']"
		[Register ("ˣ")]
		public static global::Util.H.XY.CT.CatalogEntry ConstantEntry24 {
			get {
				const string __id = "ˣ.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='util.h.xy.dl']/class[@name='a']/field[@name='ˮ']"
		[Register ("ˮ")]
		public static global::Util.H.XY.CT.CatalogEntry ConstantEntry25 {
			get {
				const string __id = "ˮ.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='util.h.xy.dl']/class[@name='a']/field[@name='ͺ']"
		[Register ("ͺ")]
		public static global::Util.H.XY.CT.CatalogEntry ConstantEntry26 {
			get {
				const string __id = "ͺ.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='util.h.xy.dl']/class[@name='a']/field[@name='ՙ']"
		[Register ("ՙ")]
		public static global::Util.H.XY.CT.CatalogEntry ConstantEntry27 {
			get {
				const string __id = "ՙ.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='util.h.xy.dl']/class[@name='a']/field[@name='י']"
		[Register ("י")]
		public static global::Util.H.XY.CT.CatalogEntry ConstantEntry28 {
			get {
				const string __id = "י.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='util.h.xy.dl']/class[@name='a']/field[@name='ـ']"
		[Register ("ـ")]
		public static global::Util.H.XY.CT.CatalogEntry ConstantEntry29 {
			get {
				const string __id = "ـ.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='util.h.xy.dl']/class[@name='a']/field[@name='ٴ']"
		[Register ("ٴ")]
		public static global::Util.H.XY.CT.CatalogEntry ConstantEntry30 {
			get {
				const string __id = "ٴ.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='util.h.xy.dl']/class[@name='a']/field[@name='ۥ']"
		[Register ("ۥ")]
		public static global::Util.H.XY.CT.CatalogEntry ConstantEntry31 {
			get {
				const string __id = "ۥ.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='util.h.xy.dl']/class[@name='a']/field[@name='ᐝ']"
		[Register ("ᐝ")]
		public static global::Util.H.XY.CT.CatalogEntry ConstantEntry32 {
			get {
				const string __id = "ᐝ.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='util.h.xy.dl']/class[@name='a']/field[@name='ᐟ']"
		[Register ("ᐟ")]
		public static global::Util.H.XY.CT.CatalogEntry ConstantEntry33 {
			get {
				const string __id = "ᐟ.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='util.h.xy.dl']/class[@name='a']/field[@name='ᐠ']"
		[Register ("ᐠ")]
		public static global::Util.H.XY.CT.CatalogEntry ConstantEntry34 {
			get {
				const string __id = "ᐠ.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='util.h.xy.dl']/class[@name='a']/field[@name='ᐡ']"
		[Register ("ᐡ")]
		public static global::Util.H.XY.CT.CatalogEntry ConstantEntry35 {
			get {
				const string __id = "ᐡ.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='util.h.xy.dl']/class[@name='a']/field[@name='ᐣ']"
		[Register ("ᐣ")]
		public static global::Util.H.XY.CT.CatalogEntry ConstantEntry36 {
			get {
				const string __id = "ᐣ.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='util.h.xy.dl']/class[@name='a']/field[@name='ᐧ']"
		[Register ("ᐧ")]
		public static global::Util.H.XY.CT.CatalogEntry ConstantEntry37 {
			get {
				const string __id = "ᐧ.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='util.h.xy.dl']/class[@name='a']/field[@name='ᐨ']"
		[Register ("ᐨ")]
		public static global::Util.H.XY.CT.CatalogEntry ConstantEntry38 {
			get {
				const string __id = "ᐨ.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='util.h.xy.dl']/class[@name='a']/field[@name='ᐩ']"
		[Register ("ᐩ")]
		public static global::Util.H.XY.CT.CatalogEntry ConstantEntry39 {
			get {
				const string __id = "ᐩ.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='util.h.xy.dl']/class[@name='a']/field[@name='ᐪ']"
		[Register ("ᐪ")]
		public static global::Util.H.XY.CT.CatalogEntry ConstantEntry40 {
			get {
				const string __id = "ᐪ.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='util.h.xy.dl']/class[@name='a']/field[@name='ᑊ']"
		[Register ("ᑊ")]
		public static global::Util.H.XY.CT.CatalogEntry ConstantEntry41 {
			get {
				const string __id = "ᑊ.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='util.h.xy.dl']/class[@name='a']/field[@name='ᒽ']"
		[Register ("ᒽ")]
		public static global::Util.H.XY.CT.CatalogEntry ConstantEntry42 {
			get {
				const string __id = "ᒽ.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='util.h.xy.dl']/class[@name='a']/field[@name='ᔇ']"
		[Register ("ᔇ")]
		public static global::Util.H.XY.CT.CatalogEntry ConstantEntry43 {
			get {
				const string __id = "ᔇ.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='util.h.xy.dl']/class[@name='a']/field[@name='ᔈ']"
		[Register ("ᔈ")]
		public static global::Util.H.XY.CT.CatalogEntry ConstantEntry44 {
			get {
				const string __id = "ᔈ.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='util.h.xy.dl']/class[@name='a']/field[@name='ᕀ']"
		[Register ("ᕀ")]
		public static global::Util.H.XY.CT.CatalogEntry ConstantEntry45 {
			get {
				const string __id = "ᕀ.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='util.h.xy.dl']/class[@name='a']/field[@name='ᗮ']"
		[Register ("ᗮ")]
		public static global::Util.H.XY.CT.CatalogEntry ConstantEntry46 {
			get {
				const string __id = "ᗮ.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='util.h.xy.dl']/class[@name='a']/field[@name='ᴵ']"
		[Register ("ᴵ")]
		public static global::Util.H.XY.CT.CatalogEntry ConstantEntry47 {
			get {
				const string __id = "ᴵ.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='util.h.xy.dl']/class[@name='a']/field[@name='ᴶ']"
		[Register ("ᴶ")]
		public static global::Util.H.XY.CT.CatalogEntry ConstantEntry48 {
			get {
				const string __id = "ᴶ.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='util.h.xy.dl']/class[@name='a']/field[@name='ᴸ']"
		[Register ("ᴸ")]
		public static global::Util.H.XY.CT.CatalogEntry ConstantEntry49 {
			get {
				const string __id = "ᴸ.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='util.h.xy.dl']/class[@name='a']/field[@name='ᵀ']"
		[Register ("ᵀ")]
		public static global::Util.H.XY.CT.CatalogEntry ConstantEntry50 {
			get {
				const string __id = "ᵀ.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='util.h.xy.dl']/class[@name='a']/field[@name='ᵋ']"
		[Register ("ᵋ")]
		public static global::Util.H.XY.CT.CatalogEntry ConstantEntry51 {
			get {
				const string __id = "ᵋ.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='util.h.xy.dl']/class[@name='a']/field[@name='ᵎ']"
		[Register ("ᵎ")]
		public static global::Util.H.XY.CT.CatalogEntry ConstantEntry52 {
			get {
				const string __id = "ᵎ.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='util.h.xy.dl']/class[@name='a']/field[@name='ᵔ']"
		[Register ("ᵔ")]
		public static global::Util.H.XY.CT.CatalogEntry ConstantEntry53 {
			get {
				const string __id = "ᵔ.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='util.h.xy.dl']/class[@name='a']/field[@name='ᵕ']"
		[Register ("ᵕ")]
		public static global::Util.H.XY.CT.CatalogEntry ConstantEntry54 {
			get {
				const string __id = "ᵕ.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='util.h.xy.dl']/class[@name='a']/field[@name='ᵗ']"
		[Register ("ᵗ")]
		public static global::Util.H.XY.CT.CatalogEntry ConstantEntry55 {
			get {
				const string __id = "ᵗ.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='util.h.xy.dl']/class[@name='a']/field[@name='ᵢ']"
		[Register ("ᵢ")]
		public static global::Util.H.XY.CT.CatalogEntry ConstantEntry56 {
			get {
				const string __id = "ᵢ.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='util.h.xy.dl']/class[@name='a']/field[@name='ᵣ']"
		[Register ("ᵣ")]
		public static global::Util.H.XY.CT.CatalogEntry ConstantEntry57 {
			get {
				const string __id = "ᵣ.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='util.h.xy.dl']/class[@name='a']/field[@name='ι']"
		[Register ("ι")]
		public static global::Util.H.XY.CT.CatalogEntry ConstantEntry58 {
			get {
				const string __id = "ι.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='util.h.xy.dl']/class[@name='a']/field[@name='ⁱ']"
		[Register ("ⁱ")]
		public static global::Util.H.XY.CT.CatalogEntry ConstantEntry59 {
			get {
				const string __id = "ⁱ.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='util.h.xy.dl']/class[@name='a']/field[@name='יִ']"
		[Register ("יִ")]
		public static global::Util.H.XY.CT.CatalogEntry ConstantEntry60 {
			get {
				const string __id = "יִ.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='util.h.xy.dl']/class[@name='a']/field[@name='יּ']"
		[Register ("יּ")]
		public static global::Util.H.XY.CT.CatalogEntry ConstantEntry61 {
			get {
				const string __id = "יּ.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='util.h.xy.dl']/class[@name='a']/field[@name='ﹳ']"
		[Register ("ﹳ")]
		public static global::Util.H.XY.CT.CatalogEntry ConstantEntry62 {
			get {
				const string __id = "ﹳ.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='util.h.xy.dl']/class[@name='a']/field[@name='ﹶ']"
		[Register ("ﹶ")]
		public static global::Util.H.XY.CT.CatalogEntry ConstantEntry63 {
			get {
				const string __id = "ﹶ.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='util.h.xy.dl']/class[@name='a']/field[@name='ﹺ']"
		[Register ("ﹺ")]
		public static global::Util.H.XY.CT.CatalogEntry ConstantEntry64 {
			get {
				const string __id = "ﹺ.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='util.h.xy.dl']/class[@name='a']/field[@name='ｰ']"
		[Register ("ｰ")]
		public static global::Util.H.XY.CT.CatalogEntry ConstantEntry65 {
			get {
				const string __id = "ｰ.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='util.h.xy.dl']/class[@name='a']/field[@name='ﾞ']"
		[Register ("ﾞ")]
		public static global::Util.H.XY.CT.CatalogEntry ConstantEntry66 {
			get {
				const string __id = "ﾞ.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='util.h.xy.dl']/class[@name='a']/field[@name='ﾟ']"
		[Register ("ﾟ")]
		public static global::Util.H.XY.CT.CatalogEntry ConstantEntry67 {
			get {
				const string __id = "ﾟ.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
