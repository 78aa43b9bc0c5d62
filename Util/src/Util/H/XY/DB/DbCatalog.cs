/*
 * Binds the Java class util/h/xy/db/mb in two ways. Sixty-one static CatalogEntry properties each
 * read one static object field through JNI, and an invoker wraps an existing Java instance of the
 * class behind IDbCatalog. The properties share one _members table that resolves the class and
 * reads fields by name and descriptor, with no managed caching, so each read returns the current
 * field value. The invoker checks a handle's class before the base constructor adopts it. It then
 * holds a global reference to the instance's runtime class, and on dispose it releases that
 * reference before the base releases the instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Util.H.XY.DB {
	/// <summary>
	/// With DoNotGenerateAcw set, no Java wrapper is emitted, so a missing Java class shows up only
	/// when _members first resolves it.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("util/h/xy/db/mb", DoNotGenerateAcw=true)]
	public abstract class DbCatalog : Java.Lang.Object {
		/// <summary>
		/// Because the constructor is internal and the class abstract, other assemblies reach this
		/// type only through its static properties.
		/// </summary>
		internal DbCatalog ()
		{
		}

		[Register ("ʳ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry01 {
			get
			{
				// The string is field name, a dot, then the JNI descriptor of the field type
				// util/h/xy/ct/me. A mismatch in either part makes the lookup fail on first read.
				// Looking up a static field makes JNI initialize the Java class if needed, so the
				// first read of any property can run the class's static initializer.
				// TransferLocalRef hands the local reference to GetObject to release, and a null
				// field gives null.
				return Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (_members.StaticFields.GetObjectValue ("ʳ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ʴ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry02 {
			get
			{
				return Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (_members.StaticFields.GetObjectValue ("ʴ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ʹ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry03 {
			get
			{
				return Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (_members.StaticFields.GetObjectValue ("ʹ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ʻ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry04 {
			get
			{
				// Field names can repeat across Java classes. This getter and DataCatalog.Item01
				// both use ʻ, but _members here is bound to util/h/xy/db/mb, so they read two
				// different Java fields.
				return Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (_members.StaticFields.GetObjectValue ("ʻ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ʼ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry05 {
			get
			{
				return Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (_members.StaticFields.GetObjectValue ("ʼ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ʽ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry06 {
			get
			{
				return Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (_members.StaticFields.GetObjectValue ("ʽ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ʾ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry07 {
			get
			{
				return Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (_members.StaticFields.GetObjectValue ("ʾ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ʿ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry08 {
			get
			{
				return Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (_members.StaticFields.GetObjectValue ("ʿ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ˆ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry09 {
			get
			{
				return Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (_members.StaticFields.GetObjectValue ("ˆ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ˇ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry10 {
			get
			{
				return Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (_members.StaticFields.GetObjectValue ("ˇ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ˈ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry11 {
			get
			{
				return Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (_members.StaticFields.GetObjectValue ("ˈ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ˉ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry12 {
			get
			{
				return Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (_members.StaticFields.GetObjectValue ("ˉ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ˊ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry13 {
			get
			{
				return Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (_members.StaticFields.GetObjectValue ("ˊ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ˋ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry14 {
			get
			{
				return Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (_members.StaticFields.GetObjectValue ("ˋ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ˌ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry15 {
			get
			{
				return Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (_members.StaticFields.GetObjectValue ("ˌ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ˍ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry16 {
			get
			{
				return Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (_members.StaticFields.GetObjectValue ("ˍ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ˎ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry17 {
			get
			{
				// The getters differ only in the property name and the field name inside the
				// string. A new entry needs both, and the field name must match the Java side
				// exactly.
				return Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (_members.StaticFields.GetObjectValue ("ˎ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ˏ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry18 {
			get
			{
				return Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (_members.StaticFields.GetObjectValue ("ˏ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ˑ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry19 {
			get
			{
				return Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (_members.StaticFields.GetObjectValue ("ˑ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ˡ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry20 {
			get
			{
				return Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (_members.StaticFields.GetObjectValue ("ˡ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ˮ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry21 {
			get
			{
				return Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (_members.StaticFields.GetObjectValue ("ˮ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ͺ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry22 {
			get
			{
				return Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (_members.StaticFields.GetObjectValue ("ͺ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ՙ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry23 {
			get
			{
				return Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (_members.StaticFields.GetObjectValue ("ՙ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("י")]
		public static global::Util.H.XY.CT.CatalogEntry Entry24 {
			get
			{
				return Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (_members.StaticFields.GetObjectValue ("י.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ـ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry25 {
			get
			{
				return Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (_members.StaticFields.GetObjectValue ("ـ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ٴ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry26 {
			get
			{
				return Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (_members.StaticFields.GetObjectValue ("ٴ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ۥ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry27 {
			get
			{
				return Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (_members.StaticFields.GetObjectValue ("ۥ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ᐝ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry28 {
			get
			{
				return Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (_members.StaticFields.GetObjectValue ("ᐝ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ᐟ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry29 {
			get
			{
				return Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (_members.StaticFields.GetObjectValue ("ᐟ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ᐠ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry30 {
			get
			{
				return Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (_members.StaticFields.GetObjectValue ("ᐠ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ᐡ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry31 {
			get
			{
				return Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (_members.StaticFields.GetObjectValue ("ᐡ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ᐣ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry32 {
			get
			{
				return Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (_members.StaticFields.GetObjectValue ("ᐣ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ᐧ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry33 {
			get
			{
				return Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (_members.StaticFields.GetObjectValue ("ᐧ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ᐨ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry34 {
			get
			{
				return Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (_members.StaticFields.GetObjectValue ("ᐨ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ᐩ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry35 {
			get
			{
				return Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (_members.StaticFields.GetObjectValue ("ᐩ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ᐪ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry36 {
			get
			{
				return Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (_members.StaticFields.GetObjectValue ("ᐪ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ᑊ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry37 {
			get
			{
				return Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (_members.StaticFields.GetObjectValue ("ᑊ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ᒽ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry38 {
			get
			{
				return Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (_members.StaticFields.GetObjectValue ("ᒽ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ᔇ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry39 {
			get
			{
				return Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (_members.StaticFields.GetObjectValue ("ᔇ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ᔈ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry40 {
			get
			{
				return Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (_members.StaticFields.GetObjectValue ("ᔈ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ᕀ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry41 {
			get
			{
				return Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (_members.StaticFields.GetObjectValue ("ᕀ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ᗮ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry42 {
			get
			{
				return Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (_members.StaticFields.GetObjectValue ("ᗮ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ᴵ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry43 {
			get
			{
				return Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (_members.StaticFields.GetObjectValue ("ᴵ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ᴶ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry44 {
			get
			{
				return Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (_members.StaticFields.GetObjectValue ("ᴶ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ᴸ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry45 {
			get
			{
				return Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (_members.StaticFields.GetObjectValue ("ᴸ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ᵀ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry46 {
			get
			{
				return Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (_members.StaticFields.GetObjectValue ("ᵀ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ᵋ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry47 {
			get
			{
				return Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (_members.StaticFields.GetObjectValue ("ᵋ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ᵎ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry48 {
			get
			{
				return Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (_members.StaticFields.GetObjectValue ("ᵎ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ᵔ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry49 {
			get
			{
				return Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (_members.StaticFields.GetObjectValue ("ᵔ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ᵕ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry50 {
			get
			{
				return Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (_members.StaticFields.GetObjectValue ("ᵕ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ᵢ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry51 {
			get
			{
				return Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (_members.StaticFields.GetObjectValue ("ᵢ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ᵣ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry52 {
			get
			{
				return Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (_members.StaticFields.GetObjectValue ("ᵣ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ι")]
		public static global::Util.H.XY.CT.CatalogEntry Entry53 {
			get
			{
				return Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (_members.StaticFields.GetObjectValue ("ι.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ⁱ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry54 {
			get
			{
				return Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (_members.StaticFields.GetObjectValue ("ⁱ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("יִ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry55 {
			get
			{
				return Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (_members.StaticFields.GetObjectValue ("יִ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("יּ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry56 {
			get
			{
				return Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (_members.StaticFields.GetObjectValue ("יּ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ﹳ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry57 {
			get
			{
				return Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (_members.StaticFields.GetObjectValue ("ﹳ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ﹶ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry58 {
			get
			{
				return Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (_members.StaticFields.GetObjectValue ("ﹶ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ﹺ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry59 {
			get
			{
				return Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (_members.StaticFields.GetObjectValue ("ﹺ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ｰ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry60 {
			get
			{
				return Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (_members.StaticFields.GetObjectValue ("ｰ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ﾞ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry61 {
			get
			{
				// Reading the same property twice makes two JNI field reads, so a caller that
				// needs one stable value for a whole operation should read it once and keep the
				// result.
				return Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (_members.StaticFields.GetObjectValue ("ﾞ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// The type initializer sets this before any getter above runs. It binds every field name
		/// in this class to util/h/xy/db/mb.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("util/h/xy/db/mb", typeof (DbCatalog));
	}

	[global::Android.Runtime.Register ("util/h/xy/db/mb", DoNotGenerateAcw=true)]
	public abstract class DbCatalogConsts : global::Util.H.XY.DB.DbCatalog {
		
		/// <summary>
		/// The private constructor leaves this subclass without instances or other subclasses. It
		/// shares the Java class name and exposes the inherited static properties.
		/// </summary>
		DbCatalogConsts () : base ()
		{
		}
	}
	/// <summary>
	/// Wraps a Java object already known to be a util/h/xy/db/mb as a managed IDbCatalog. It is
	/// registered under the same Java class name as DbCatalog.
	/// </summary>
	[global::Android.Runtime.Register ("util/h/xy/db/mb", DoNotGenerateAcw=true)]
	internal class IDbCatalogInvoker : Java.Lang.Object, IDbCatalog {
		/// <summary>
		/// Global reference to the wrapped instance's runtime class, set in the constructor and
		/// deleted in Dispose. Zero after disposal.
		/// </summary>
		nint class_ref;

		static nint java_class_ref {
			// The class handle as resolved and owned by _members. Validate uses it for the
			// instance check, and this type never deletes it.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			// Routes the base class's JNI member lookups to util/h/xy/db/mb, with this invoker
			// recorded as the managed peer type.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			// Returns the instance's own runtime class rather than util/h/xy/db/mb. The binding
			// base class reads this together with ThresholdType when it dispatches Java calls for
			// this peer.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Comes from _members, so it is typeof(IDbCatalogInvoker).
			get { return _members.ManagedPeerType; }
		}

		public static IDbCatalog GetObject (nint handle, JniHandleOwnership transfer)
		{
			// Resolves the handle to its IDbCatalog peer through the runtime's type mapping. The
			// transfer value decides whether the handle's reference is adopted or left with the
			// caller.
			return Java.Lang.Object.GetObject<IDbCatalog> (handle, transfer);
		}

		static nint Validate (nint handle)
		{
			// Validate runs as the argument to the base constructor, so a handle of another class
			// is rejected before Java.Lang.Object takes ownership of it. The message includes the
			// handle's actual class name.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'util.h.xy.db.mb'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Only a nonzero reference is deleted, so a second Dispose does not delete the same
			// global reference twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			// Zeroing after the check keeps class_ref at zero for any later call, whether or not a
			// delete happened.
			class_ref = IntPtr.Zero;
			// The base releases the instance handle last, after the class reference owned by this
			// type is gone.
			base.Dispose (disposing);
		}

		/// <summary>
		/// The handle is checked before the base constructor stores it, and the class reference is
		/// taken from the stored Handle afterwards.
		/// </summary>
		public IDbCatalogInvoker (nint handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame.
			nint local_ref = JNIEnv.GetObjectClass (Handle);
			// Promoting it to a global reference keeps ThresholdClass usable after the constructor
			// returns, until Dispose deletes it.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local copy is released at once so it does not keep a slot in the JNI local
			// reference table.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Names the same Java class as DbCatalog but records the invoker as managed peer type,
		/// which ThresholdType and JniPeerMembers report.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("util/h/xy/db/mb", typeof (IDbCatalogInvoker));
	}

}
