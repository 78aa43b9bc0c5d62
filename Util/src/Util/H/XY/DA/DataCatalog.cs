/*
 * Exposes nine static object fields of the Java class util/h/xy/da/b to managed code as read-only
 * CatalogEntry properties. Each getter has the shared _members table read one field through JNI by
 * its name and type descriptor, then wraps the returned local reference as a managed CatalogEntry.
 * No value is cached on the managed side, so each read returns the field's value at that moment.
 */
using Android.Runtime;
using Java.Interop;

namespace Util.H.XY.DA {

	/// <summary>
	/// DoNotGenerateAcw stops the build from emitting a Java wrapper class, so the Java class named
	/// here must already exist at run time.
	/// </summary>
	[global::Android.Runtime.Register ("util/h/xy/da/b", DoNotGenerateAcw=true)]
	public abstract class DataCatalog : global::Java.Lang.Object {
		/// <summary>
		/// The internal constructor and the abstract modifier mean the type is used only through
		/// its static properties.
		/// </summary>
		internal DataCatalog ()
		{
		}

		[Register ("ʻ")]
		public static global::Util.H.XY.CT.CatalogEntry Item01 {
			get
			{
				// The text before the dot is the Java field name and the text after it is the JNI
				// descriptor for a reference of class util/h/xy/ct/me. Both must match the Java
				// declaration, or the lookup fails on first read. TransferLocalRef lets GetObject
				// take over and release the local reference, and a null field yields null.
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (_members.StaticFields.GetObjectValue ("ʻ.Lutil/h/xy/ct/me;").Handle,
						global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ʼ")]
		public static global::Util.H.XY.CT.CatalogEntry Item02 {
			get
			{
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (_members.StaticFields.GetObjectValue ("ʼ.Lutil/h/xy/ct/me;").Handle,
						global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ʽ")]
		public static global::Util.H.XY.CT.CatalogEntry Item03 {
			get
			{
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (_members.StaticFields.GetObjectValue ("ʽ.Lutil/h/xy/ct/me;").Handle,
						global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ˊ")]
		public static global::Util.H.XY.CT.CatalogEntry Item04 {
			get
			{
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (_members.StaticFields.GetObjectValue ("ˊ.Lutil/h/xy/ct/me;").Handle,
						global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ˋ")]
		public static global::Util.H.XY.CT.CatalogEntry Item05 {
			get
			{
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (_members.StaticFields.GetObjectValue ("ˋ.Lutil/h/xy/ct/me;").Handle,
						global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ˎ")]
		public static global::Util.H.XY.CT.CatalogEntry Item06 {
			get
			{
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (_members.StaticFields.GetObjectValue ("ˎ.Lutil/h/xy/ct/me;").Handle,
						global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ˏ")]
		public static global::Util.H.XY.CT.CatalogEntry Item07 {
			get
			{
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (_members.StaticFields.GetObjectValue ("ˏ.Lutil/h/xy/ct/me;").Handle,
						global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ͺ")]
		public static global::Util.H.XY.CT.CatalogEntry Item08 {
			get
			{
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (_members.StaticFields.GetObjectValue ("ͺ.Lutil/h/xy/ct/me;").Handle,
						global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ᐝ")]
		public static global::Util.H.XY.CT.CatalogEntry Item09 {
			get
			{
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (_members.StaticFields.GetObjectValue ("ᐝ.Lutil/h/xy/ct/me;").Handle,
						global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// The type initializer runs this before any static getter executes, so declaring it after
		/// the properties is harmless.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("util/h/xy/da/b", typeof (DataCatalog));
	}

	[global::Android.Runtime.Register ("util/h/xy/da/b", DoNotGenerateAcw=true)]
	public abstract class DataCatalogConsts : global::Util.H.XY.DA.DataCatalog {
		
		/// <summary>
		/// The private constructor leaves this subclass without instances or other subclasses. It
		/// maps to the same Java class and reaches the inherited static properties.
		/// </summary>
		DataCatalogConsts () : base ()
		{
		}
	}
}
