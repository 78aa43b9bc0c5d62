/*
 * Exposes the static object fields of the Java class util/h/xy/df/b to C# as read-only properties,
 * each typed as CatalogEntry. Every getter builds a "name.descriptor" string, passes it to the
 * shared _members table to read that Java static field through JNI, and hands the resulting local
 * reference to GetObject, which takes ownership of it and wraps it. The _members instance, built
 * once by the static initializer, is the only state the properties share. No result is kept in C#,
 * so each access reads the Java field again. No code outside this assembly can create or subclass
 * the class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Util.Bindings {

	[global::Android.Runtime.Register ("util/h/xy/df/b", DoNotGenerateAcw=true)]
	public abstract partial class Registry : global::Java.Lang.Object {


		// The following are fields from: util.h.xy.df.b
		[Register ("\u0131")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant01 {
			// The getter is the whole member and has no backing field. Its value comes from Java
			// at the moment of each read, so a later change to the Java static field shows up on
			// the next access.
			get {
				// The id has the JNI form name.descriptor. The part before the dot must equal the
				// Register name above, and Lutil/h/xy/ct/me; is the descriptor of the field's
				// declared Java type. If either half differs from the Java class, the read fails
				// with an exception instead of returning null.
				const string __id = "\u0131.Lutil/h/xy/ct/me;";
				// _members resolves the Java class and this field, then reads the static field
				// through JNI. __v is a local reference, valid only on this thread, and it must be
				// released; the next line takes care of that.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef gives the local reference to GetObject, which takes ownership
				// and deletes it once it has built the wrapper, so __v must not be used or
				// disposed here afterwards. A null Java field yields a zero handle, and GetObject
				// then returns null instead of a wrapper, so callers have to handle null.
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Follows the same read-and-wrap path as Constant01 and differs only in the field name.
		/// That name appears twice, and the escape must be the same in the Register attribute and
		/// in __id.
		/// </summary>
		[Register ("\u01c3")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant02 {
			get {
				const string __id = "\u01c3.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// A null Java field comes back as a zero handle, so this getter returns null, and callers
		/// must check before using the entry.
		/// </summary>
		[Register ("\u0269")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant03 {
			get {
				const string __id = "\u0269.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Nothing is cached: every get repeats the JNI static field read and the wrap, so keep the
		/// result in a local when reading it repeatedly.
		/// </summary>
		[Register ("\u02b2")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant04 {
			get {
				const string __id = "\u02b2.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The 05 suffix only records that this is the fifth field name in the ascending order used
		/// down this class; it is not read from Java.
		/// </summary>
		[Register ("\u02b3")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant05 {
			get {
				const string __id = "\u02b3.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns whatever object the Java static field holds at the moment of the call, so a
		/// reassignment made on the Java side shows on the next read.
		/// </summary>
		[Register ("\u02b4")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant06 {
			get {
				const string __id = "\u02b4.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The descriptor after the dot in __id states the field's declared Java type. If the Java
		/// class declares this field with any other type, the read throws.
		/// </summary>
		[Register ("\u02b5")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant07 {
			get {
				const string __id = "\u02b5.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The local reference read here goes to GetObject through TransferLocalRef, the same
		/// ownership rule the earlier getters follow, so no explicit delete is needed.
		/// </summary>
		[Register ("\u02b8")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant08 {
			get {
				const string __id = "\u02b8.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// If this is the first Registry member touched, the static initializer creates _members
		/// before the read, and a failure there surfaces as a type initialization exception.
		/// </summary>
		[Register ("\u02b9")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant09 {
			get {
				const string __id = "\u02b9.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The JNI lookup uses only the string in __id, so renaming the C# property does not change
		/// which Java field is read.
		/// </summary>
		[Register ("\u02ba")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant10 {
			get {
				const string __id = "\u02ba.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// There is no setter, so C# code can only read this field, and any change to it has to
		/// come from Java.
		/// </summary>
		[Register ("\u02bb")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant11 {
			get {
				const string __id = "\u02bb.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// A missing field surfaces as an exception thrown out of this getter instead of a null
		/// result, so a typo in the name does not pass silently.
		/// </summary>
		[Register ("\u02bc")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant12 {
			get {
				const string __id = "\u02bc.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Constant13 comes after Constant12 because its escaped name sorts next. The order of
		/// these properties in the file has no effect on what any of them returns.
		/// </summary>
		[Register ("\u02bd")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant13 {
			get {
				const string __id = "\u02bd.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The getter keeps no reference to the wrapper it returns; each read's instance is
		/// whatever GetObject supplies for the handle just read.
		/// </summary>
		[Register ("\u02be")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant14 {
			get {
				const string __id = "\u02be.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads the static field of util/h/xy/df/b registered under this name and returns it typed
		/// as CatalogEntry, or null when the field is null.
		/// </summary>
		[Register ("\u02bf")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant15 {
			get {
				const string __id = "\u02bf.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("\u02c0")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant16 {
			get {
				const string __id = "\u02c0.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Each access costs a JNI field read plus a wrap, so reading this inside a tight loop
		/// repeats that work on every iteration.
		/// </summary>
		[Register ("\u02c1")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant17 {
			get {
				const string __id = "\u02c1.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// A type mismatch between the Java field and Lutil/h/xy/ct/me; makes the lookup fail
		/// instead of converting the value.
		/// </summary>
		[Register ("\u02c6")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant18 {
			get {
				const string __id = "\u02c6.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// A Java exception raised while reading the field is raised again as a managed exception
		/// from this getter, which catches nothing.
		/// </summary>
		[Register ("\u02c7")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant19 {
			get {
				const string __id = "\u02c7.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The 20 marks the twentieth name in the ascending order; the field name itself is what
		/// links the property to Java.
		/// </summary>
		[Register ("\u02c8")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant20 {
			get {
				const string __id = "\u02c8.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns null for a null Java field, because a zero handle gives GetObject nothing to
		/// wrap.
		/// </summary>
		[Register ("\u02c9")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant21 {
			get {
				const string __id = "\u02c9.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The value is not stored in C#, so the result matches the Java field at the time of the
		/// call.
		/// </summary>
		[Register ("\u02ca")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant22 {
			get {
				const string __id = "\u02ca.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Once the local reference from the field read is passed with TransferLocalRef, it belongs
		/// to GetObject, so __v should not be touched after the return line.
		/// </summary>
		[Register ("\u02cb")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant23 {
			get {
				const string __id = "\u02cb.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same shape as the other getters: build the id, read through _members, wrap. Only the
		/// escape in the two name positions differs.
		/// </summary>
		[Register ("\u02cc")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant24 {
			get {
				const string __id = "\u02cc.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The descriptor names util/h/xy/ct/me as the field's Java type, the type this getter
		/// wraps as CatalogEntry.
		/// </summary>
		[Register ("\u02cd")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant25 {
			get {
				const string __id = "\u02cd.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// A caller that needs the entry many times does better to read it once, since this getter
		/// crosses JNI on every access.
		/// </summary>
		[Register ("\u02ce")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant26 {
			get {
				const string __id = "\u02ce.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Only the __id string decides which Java field is read; the Register attribute records
		/// the same name for the binding's member mapping.
		/// </summary>
		[Register ("\u02cf")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant27 {
			get {
				const string __id = "\u02cf.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// No setter is declared, so assignments from C# do not compile, and only Java can change
		/// what this returns.
		/// </summary>
		[Register ("\u02d0")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant28 {
			get {
				const string __id = "\u02d0.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// If the Java class lacks this field, the getter throws on every access rather than
		/// returning null.
		/// </summary>
		[Register ("\u02d1")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant29 {
			get {
				const string __id = "\u02d1.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The numbering counts entries, not escaped name values, so a gap between adjacent names,
		/// as between Constant29 and Constant30, leaves no gap in the suffixes.
		/// </summary>
		[Register ("\u02e1")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant30 {
			get {
				const string __id = "\u02e1.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reading this field does not change Java state; the getter only fetches the current
		/// reference and wraps it.
		/// </summary>
		[Register ("\u02e2")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant31 {
			get {
				const string __id = "\u02e2.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// A null result means the Java field was null at the time of the read, not that the lookup
		/// failed, because a failed lookup throws.
		/// </summary>
		[Register ("\u02e3")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant32 {
			get {
				const string __id = "\u02e3.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("\u02e4")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant33 {
			get {
				const string __id = "\u02e4.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hands the field's local reference to GetObject with TransferLocalRef, so the getter
		/// leaves nothing to release.
		/// </summary>
		[Register ("\u02ee")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant34 {
			get {
				const string __id = "\u02ee.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Each call goes through _members, the one piece of state shared by all these properties.
		/// </summary>
		[Register ("\u037a")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant35 {
			get {
				const string __id = "\u037a.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// If Java code replaces this field's object, the C# side sees the new one on its next
		/// read, because nothing is held here.
		/// </summary>
		[Register ("\u0399")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant36 {
			get {
				const string __id = "\u0399.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The lookup is exact: the name and the descriptor in __id must both match the Java
		/// declaration for the read to succeed.
		/// </summary>
		[Register ("\u0406")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant37 {
			get {
				const string __id = "\u0406.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the field typed as CatalogEntry, or null when the Java field is null.
		/// </summary>
		[Register ("\u0457")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant38 {
			get {
				const string __id = "\u0457.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Renaming Constant39 leaves the Java field it reads unchanged, since only __id reaches
		/// JNI.
		/// </summary>
		[Register ("\u04c0")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant39 {
			get {
				const string __id = "\u04c0.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This is entry forty in ascending name order, and moving it elsewhere in the class
		/// changes nothing at runtime.
		/// </summary>
		[Register ("\u0559")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant40 {
			get {
				const string __id = "\u0559.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Every access repeats the JNI read, so the cost grows with the number of reads, not with
		/// the number of distinct fields.
		/// </summary>
		[Register ("\u05d5")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant41 {
			get {
				const string __id = "\u05d5.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// A Java exception during the read comes out of this getter as a managed exception, and no
		/// partial value is returned.
		/// </summary>
		[Register ("\u05d9")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant42 {
			get {
				const string __id = "\u05d9.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("\u05f2")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant43 {
			get {
				const string __id = "\u05f2.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Null handling matches the other getters: a null Java field yields null here.
		/// </summary>
		[Register ("\u0640")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant44 {
			get {
				const string __id = "\u0640.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The descriptor Lutil/h/xy/ct/me; must match the Java field's declared type exactly. A
		/// field declared with a supertype or subtype would not be found.
		/// </summary>
		[Register ("\u0674")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant45 {
			get {
				const string __id = "\u0674.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The result reflects the field at the time of the call, so two reads can differ if Java
		/// reassigns the field between them.
		/// </summary>
		[Register ("\u06e5")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant46 {
			get {
				const string __id = "\u06e5.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Ownership of the local reference moves to GetObject, so the getter does not dispose __v.
		/// </summary>
		[Register ("\u06e6")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant47 {
			get {
				const string __id = "\u06e6.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// No C# setter exists, so the property is read-only from managed code while Java may still
		/// change the field.
		/// </summary>
		[Register ("\u09f2")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant48 {
			get {
				const string __id = "\u09f2.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// A missing or mistyped Java field makes this getter throw instead of yielding null.
		/// </summary>
		[Register ("\u0e40")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant49 {
			get {
				const string __id = "\u0e40.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The fiftieth entry in the ascending sequence; the number carries no meaning beyond that
		/// position.
		/// </summary>
		[Register ("\u13a5")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant50 {
			get {
				const string __id = "\u13a5.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads go through the shared _members, which the static initializer creates before any
		/// getter can use it.
		/// </summary>
		[Register ("\u141d")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant51 {
			get {
				const string __id = "\u141d.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holding the result in a local avoids repeating the JNI crossing that this getter
		/// performs on each access.
		/// </summary>
		[Register ("\u141f")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant52 {
			get {
				const string __id = "\u141f.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same pattern as the neighbouring getters; only the escaped field name differs.
		/// </summary>
		[Register ("\u1420")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant53 {
			get {
				const string __id = "\u1420.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns null when the field is null, so check the result before dereferencing it.
		/// </summary>
		[Register ("\u1421")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant54 {
			get {
				const string __id = "\u1421.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Changing the escape in __id alone would make this property read a different Java field
		/// than the one the attribute names.
		/// </summary>
		[Register ("\u1422")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant55 {
			get {
				const string __id = "\u1422.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The getter keeps no reference to what it returns, so retaining the entry is up to the
		/// caller.
		/// </summary>
		[Register ("\u1423")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant56 {
			get {
				const string __id = "\u1423.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The JNI descriptor in __id uses slashes as package separators and ends in a semicolon,
		/// the standard form for an object type.
		/// </summary>
		[Register ("\u1424")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant57 {
			get {
				const string __id = "\u1424.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// A failure in the underlying JNI read propagates out as an exception, leaving no partial
		/// result.
		/// </summary>
		[Register ("\u1427")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant58 {
			get {
				const string __id = "\u1427.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Read-only: the Java field can change, and this property only observes it.
		/// </summary>
		[Register ("\u1428")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant59 {
			get {
				const string __id = "\u1428.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The sixtieth name in the ascending order; the suffix counts entries and is not part of
		/// the Java name.
		/// </summary>
		[Register ("\u1429")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant60 {
			get {
				const string __id = "\u1429.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Uses TransferLocalRef, so the short-lived local reference is released once GetObject has
		/// taken it.
		/// </summary>
		[Register ("\u142a")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant61 {
			get {
				const string __id = "\u142a.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Each read issues a new static field fetch through _members, with no C# copy kept between
		/// calls.
		/// </summary>
		[Register ("\u1449")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant62 {
			get {
				const string __id = "\u1449.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The exact name and descriptor pair in __id picks out one static field of util/h/xy/df/b.
		/// </summary>
		[Register ("\u144a")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant63 {
			get {
				const string __id = "\u144a.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// A null Java value comes back as null here; no default CatalogEntry is substituted.
		/// </summary>
		[Register ("\u144b")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant64 {
			get {
				const string __id = "\u144b.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Renaming the property does not change which Java field is read; editing __id does.
		/// </summary>
		[Register ("\u1466")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant65 {
			get {
				const string __id = "\u1466.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The value seen is the field's current one, read again on every access.
		/// </summary>
		[Register ("\u14a1")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant66 {
			get {
				const string __id = "\u14a1.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("\u14a2")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant67 {
			get {
				const string __id = "\u14a2.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// An absent field throws from this getter on each call, since no failure or value is
		/// cached.
		/// </summary>
		[Register ("\u14bb")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant68 {
			get {
				const string __id = "\u14bb.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Ownership of the read's local reference ends with GetObject, not in this getter.
		/// </summary>
		[Register ("\u14bd")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant69 {
			get {
				const string __id = "\u14bd.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The seventieth entry; its place in the file follows the ascending order of the escaped
		/// names.
		/// </summary>
		[Register ("\u14be")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant70 {
			get {
				const string __id = "\u14be.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads the field and wraps it as CatalogEntry in one chain, with no checks between the
		/// steps.
		/// </summary>
		[Register ("\u14ea")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant71 {
			get {
				const string __id = "\u14ea.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// If the Java side declares this field with a type other than util/h/xy/ct/me, the lookup
		/// fails.
		/// </summary>
		[Register ("\u14eb")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant72 {
			get {
				const string __id = "\u14eb.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The read cost is paid on each access, because there is no C# cache in front of the JNI
		/// call.
		/// </summary>
		[Register ("\u1505")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant73 {
			get {
				const string __id = "\u1505.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns null for a null Java field, as the zero handle leaves GetObject nothing to wrap.
		/// </summary>
		[Register ("\u1507")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant74 {
			get {
				const string __id = "\u1507.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Changes that Java makes to this field are visible on the next access.
		/// </summary>
		[Register ("\u1508")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant75 {
			get {
				const string __id = "\u1508.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("\u1509")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant76 {
			get {
				const string __id = "\u1509.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Exceptions raised during the read reach the caller of this property directly, because
		/// the getter catches none.
		/// </summary>
		[Register ("\u150a")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant77 {
			get {
				const string __id = "\u150a.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The local reference is released through GetObject under TransferLocalRef.
		/// </summary>
		[Register ("\u150b")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant78 {
			get {
				const string __id = "\u150b.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Position 79 in the ascending name order; the position has no effect on the value.
		/// </summary>
		[Register ("\u153e")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant79 {
			get {
				const string __id = "\u153e.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Uses the same read path as the other entries here, through the shared _members.
		/// </summary>
		[Register ("\u1540")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant80 {
			get {
				const string __id = "\u1540.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// C# cannot assign to this property, since only a getter is declared.
		/// </summary>
		[Register ("\u1541")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant81 {
			get {
				const string __id = "\u1541.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The result is null when the Java field is null, and callers decide how to treat that
		/// case.
		/// </summary>
		[Register ("\u1550")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant82 {
			get {
				const string __id = "\u1550.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The lookup needs an exact descriptor match, and Lutil/h/xy/ct/me; is compared as
		/// written.
		/// </summary>
		[Register ("\u1551")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant83 {
			get {
				const string __id = "\u1551.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Each get runs the whole chain again, so the value returned is the field's value at that
		/// call.
		/// </summary>
		[Register ("\u155d")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant84 {
			get {
				const string __id = "\u155d.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Renaming Constant85 changes only C# call sites, not the Java field that is read.
		/// </summary>
		[Register ("\u157d")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant85 {
			get {
				const string __id = "\u157d.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("\u15ae")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant86 {
			get {
				const string __id = "\u15ae.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// A missing field surfaces as an exception each time this property is read.
		/// </summary>
		[Register ("\u15ee")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant87 {
			get {
				const string __id = "\u15ee.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The eighty-eighth entry in ascending name order.
		/// </summary>
		[Register ("\u1601")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant88 {
			get {
				const string __id = "\u1601.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads the field's current object and returns it as CatalogEntry, or null.
		/// </summary>
		[Register ("\u1d35")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant89 {
			get {
				const string __id = "\u1d35.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TransferLocalRef hands the reference over, so the getter owns nothing after it returns.
		/// </summary>
		[Register ("\u1d36")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant90 {
			get {
				const string __id = "\u1d36.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// No value is stored here, so Java writes to the field show up on later reads.
		/// </summary>
		[Register ("\u1d38")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant91 {
			get {
				const string __id = "\u1d38.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same pattern as its neighbours: build the id, do the JNI read, wrap the result.
		/// </summary>
		[Register ("\u1d40")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant92 {
			get {
				const string __id = "\u1d40.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("\u1d44")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant93 {
			get {
				const string __id = "\u1d44.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// A null Java field comes back as null.
		/// </summary>
		[Register ("\u1d4b")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant94 {
			get {
				const string __id = "\u1d4b.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The JNI cost of this read is paid again on every access.
		/// </summary>
		[Register ("\u1d4c")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant95 {
			get {
				const string __id = "\u1d4c.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The Java field lookup succeeds only with an exact name and type.
		/// </summary>
		[Register ("\u1d4e")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant96 {
			get {
				const string __id = "\u1d4e.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Order in this class follows ascending escaped names, and Constant97 is the 97th.
		/// </summary>
		[Register ("\u1d52")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant97 {
			get {
				const string __id = "\u1d52.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Exceptions from the JNI read are not caught here and reach the caller.
		/// </summary>
		[Register ("\u1d53")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant98 {
			get {
				const string __id = "\u1d53.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Read-only property: only Java changes the field.
		/// </summary>
		[Register ("\u1d54")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant99 {
			get {
				const string __id = "\u1d54.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The hundredth entry; the numbering only counts entries.
		/// </summary>
		[Register ("\u1d55")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant100 {
			get {
				const string __id = "\u1d55.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The local reference from the read goes to GetObject, which releases it.
		/// </summary>
		[Register ("\u1d57")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant101 {
			get {
				const string __id = "\u1d57.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Renaming the C# property leaves the JNI lookup untouched, because that lookup reads only
		/// __id.
		/// </summary>
		[Register ("\u1d58")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant102 {
			get {
				const string __id = "\u1d58.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the field's current object wrapped as CatalogEntry.
		/// </summary>
		[Register ("\u1d59")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant103 {
			get {
				const string __id = "\u1d59.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// A null field yields null rather than an empty entry.
		/// </summary>
		[Register ("\u1d5b")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant104 {
			get {
				const string __id = "\u1d5b.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("\u1d5e")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant105 {
			get {
				const string __id = "\u1d5e.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// A mismatch between the Java field's type and the descriptor makes the read throw.
		/// </summary>
		[Register ("\u1d62")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant106 {
			get {
				const string __id = "\u1d62.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Not cached: each access reads the Java field again.
		/// </summary>
		[Register ("\u1d63")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant107 {
			get {
				const string __id = "\u1d63.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The getter catches nothing, so read failures reach the caller.
		/// </summary>
		[Register ("\u1d64")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant108 {
			get {
				const string __id = "\u1d64.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Follows the same path as the other entries, through _members.
		/// </summary>
		[Register ("\u1d65")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant109 {
			get {
				const string __id = "\u1d65.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// A Java reassignment of this field shows on the next read.
		/// </summary>
		[Register ("\u1d67")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant110 {
			get {
				const string __id = "\u1d67.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Entry 111 in ascending name order; the gap in escaped names before it does not affect
		/// the numbering.
		/// </summary>
		[Register ("\u2071")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant111 {
			get {
				const string __id = "\u2071.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Ownership of the local reference ends inside GetObject.
		/// </summary>
		[Register ("\u207f")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant112 {
			get {
				const string __id = "\u207f.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// No setter exists, so only Java code changes this field's value.
		/// </summary>
		[Register ("\u2160")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant113 {
			get {
				const string __id = "\u2160.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("\u4e36")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant114 {
			get {
				const string __id = "\u4e36.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// A null Java value gives a null result.
		/// </summary>
		[Register ("\ufb1d")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant115 {
			get {
				const string __id = "\ufb1d.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The descriptor Lutil/h/xy/ct/me; ties the read to a field declared with that exact Java
		/// type.
		/// </summary>
		[Register ("\ufb35")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant116 {
			get {
				const string __id = "\ufb35.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Each read crosses JNI again, since nothing is kept between calls.
		/// </summary>
		[Register ("\ufb39")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant117 {
			get {
				const string __id = "\ufb39.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Renaming the property does not affect which field is read.
		/// </summary>
		[Register ("\ufb4b")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant118 {
			get {
				const string __id = "\ufb4b.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the current value, read again each time.
		/// </summary>
		[Register ("\ufb54")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant119 {
			get {
				const string __id = "\ufb54.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The 120th entry in ascending name order.
		/// </summary>
		[Register ("\ufb60")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant120 {
			get {
				const string __id = "\ufb60.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// A missing field makes this getter throw instead of returning null.
		/// </summary>
		[Register ("\ufbe6")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant121 {
			get {
				const string __id = "\ufbe6.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Wraps through GetObject with TransferLocalRef, which releases the local reference.
		/// </summary>
		[Register ("\ufbe8")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant122 {
			get {
				const string __id = "\ufbe8.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("\ufbe9")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant123 {
			get {
				const string __id = "\ufbe9.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// A null field gives a null result, so check before use.
		/// </summary>
		[Register ("\ufe70")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant124 {
			get {
				const string __id = "\ufe70.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Read-only from C#; the Java field is the single source of the value.
		/// </summary>
		[Register ("\ufe72")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant125 {
			get {
				const string __id = "\ufe72.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Uses _members, which all these getters share.
		/// </summary>
		[Register ("\ufe73")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant126 {
			get {
				const string __id = "\ufe73.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Not cached: each get reads Java again.
		/// </summary>
		[Register ("\ufe74")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant127 {
			get {
				const string __id = "\ufe74.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The lookup requires an exact descriptor match.
		/// </summary>
		[Register ("\ufe76")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant128 {
			get {
				const string __id = "\ufe76.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Read failures propagate to the caller as exceptions.
		/// </summary>
		[Register ("\ufe77")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant129 {
			get {
				const string __id = "\ufe77.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The 130th entry in ascending name order.
		/// </summary>
		[Register ("\ufe78")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant130 {
			get {
				const string __id = "\ufe78.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Renaming the property leaves the Java field unchanged.
		/// </summary>
		[Register ("\ufe7a")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant131 {
			get {
				const string __id = "\ufe7a.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Changes made on the Java side show on the next read.
		/// </summary>
		[Register ("\ufe7b")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant132 {
			get {
				const string __id = "\ufe7b.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TransferLocalRef moves ownership of the reference to GetObject.
		/// </summary>
		[Register ("\ufe7c")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant133 {
			get {
				const string __id = "\ufe7c.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns null for a null Java field.
		/// </summary>
		[Register ("\ufe7e")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant134 {
			get {
				const string __id = "\ufe7e.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("\ufe91")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant135 {
			get {
				const string __id = "\ufe91.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Each access repeats the JNI read.
		/// </summary>
		[Register ("\ufe97")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant136 {
			get {
				const string __id = "\ufe97.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// If the field is missing, this getter throws.
		/// </summary>
		[Register ("\ufee7")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant137 {
			get {
				const string __id = "\ufee7.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The 138th entry, following the ascending name order.
		/// </summary>
		[Register ("\uff70")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant138 {
			get {
				const string __id = "\uff70.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same pattern as the others: id, read, wrap.
		/// </summary>
		[Register ("\uff9e")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant139 {
			get {
				const string __id = "\uff9e.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The last of the 140 entries, with the highest escaped name in the ascending order.
		/// </summary>
		[Register ("\uff9f")]
		public static unsafe global::Util.H.XY.CT.CatalogEntry Constant140 {
			get {
				const string __id = "\uff9f.Lutil/h/xy/ct/me;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The constructor is internal and the class abstract, so only a subclass declared inside
		/// this assembly can create an instance. The static properties never need one.
		/// </summary>
		internal Registry () {}


		/// <summary>
		/// All the getters above share this field: it ties the JNI class name util/h/xy/df/b to
		/// Registry and serves their static field reads. As a static readonly initializer it runs
		/// when the type is first initialized, before any getter can use it, so its position at the
		/// end of the class does not matter.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("util/h/xy/df/b", typeof (Registry));
	}
}
