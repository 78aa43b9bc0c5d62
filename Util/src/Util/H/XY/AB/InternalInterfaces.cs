/*
 * Binds a set of small Java interfaces from the util/h/xy packages so managed code can call them
 * or implement them. Every member's Register gives the Java method name, its JNI signature and a
 * connector that names a handler on the interface's Invoker type. Overloads that share one Java
 * name, such as ˋ in BC.IRa, are told apart only by their signatures. The members mostly pass byte
 * arrays, with Java collections bound as IDictionary or IList. The managed names may change, but
 * the Register strings must keep matching the Java side.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Util.H.XY.AB {
	/// <summary>
	/// Several interfaces in this file are named IA. Only the namespace and the Invoker named in
	/// Register tell them apart, so qualify them fully when two are in scope.
	/// </summary>
	[Register ("util/h/xy/ab/a", "", "Util.H.XY.AB.IAInvoker")]
	public interface IA : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// ˊ and ᐝ share the signature ()[B, so the Java name in each Register is all that decides
		/// which Java method runs.
		/// </summary>
		[Register ("ˊ", "()[B", "GetˊHandler:Util.H.XY.AB.IAInvoker, Dalmevik.Rendaren")]
		byte[] ˊ ();

		[Register ("ᐝ", "()[B", "GetᐝHandler:Util.H.XY.AB.IAInvoker, Dalmevik.Rendaren")]
		byte[] ᐝ ();
	}
}

namespace Util.H.XY.AL {
	[Register ("util/h/xy/al/mc", "", "Util.H.XY.AL.IMcInvoker")]
	public interface IMc : IJavaObject, IDisposable, IJavaPeerable {
		[Register ("ˋ", "()Z", "GetˋHandler:Util.H.XY.AL.IMcInvoker, Dalmevik.Rendaren")]
		bool ˋ ();
	}
}

namespace Util.H.XY.AP {
	[Register ("util/h/xy/ap/a", "", "Util.H.XY.AP.IAInvoker")]
	public interface IA : IJavaObject, IDisposable, IJavaPeerable {
		[Register ("ᐝ", "([B)V", "Getᐝ_arrayBHandler:Util.H.XY.AP.IAInvoker, Dalmevik.Rendaren")]
		void ᐝ (byte[] p0);
	}
}

namespace Util.H.XY.AT {
	[Register ("util/h/xy/at/ra", "", "Util.H.XY.AT.IRaInvoker")]
	public interface IRa : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// Returns JNI type B, a signed Java byte, which the binding exposes as sbyte rather than
		/// byte.
		/// </summary>
		[Register ("ᐝ", "()B", "GetᐝHandler:Util.H.XY.AT.IRaInvoker, Dalmevik.Rendaren")]
		sbyte ᐝ ();
	}
}

namespace Util.H.XY.AZ {
	[Register ("util/h/xy/az/a", "", "Util.H.XY.AZ.IAInvoker")]
	public interface IA : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// The connector handler name encodes the parameter list (arrayB for [B). Adding or
		/// changing a parameter means updating the signature and the handler name together.
		/// </summary>
		[Register ("ˏ", "([B)[B", "Getˏ_arrayBHandler:Util.H.XY.AZ.IAInvoker, Dalmevik.Rendaren")]
		byte[] ˏ (byte[] p0);
	}
}

namespace Util.H.XY.BC {
	[Register ("util/h/xy/bc/ra", "", "Util.H.XY.BC.IRaInvoker")]
	public interface IRa : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// ˊ and the first ˋ overload take the same arguments, a byte array and an
		/// android.os.Bundle, and both return a byte array. Only the Java name separates them.
		/// </summary>
		[Register ("ˊ", "([BLandroid/os/Bundle;)[B", "Getˊ_arrayBLandroid_os_Bundle_Handler:Util.H.XY.BC.IRaInvoker, Dalmevik.Rendaren")]
		byte[] ˊ (byte[] p0, Android.OS.Bundle p1);

		[Register ("ˋ", "([BLandroid/os/Bundle;)[B", "Getˋ_arrayBLandroid_os_Bundle_Handler:Util.H.XY.BC.IRaInvoker, Dalmevik.Rendaren")]
		byte[] ˋ (byte[] p0, Android.OS.Bundle p1);

		/// <summary>
		/// The trailing [B in this signature selects this three-argument ˋ over the two-argument
		/// overload above.
		/// </summary>
		[Register ("ˋ", "([BLandroid/os/Bundle;[B)[B", "Getˋ_arrayBLandroid_os_Bundle_arrayBHandler:Util.H.XY.BC.IRaInvoker, Dalmevik.Rendaren")]
		byte[] ˋ (byte[] p0, Android.OS.Bundle p1, byte[] p2);

		[Register ("ᐝ", "()Ljava/lang/String;", "GetᐝHandler:Util.H.XY.BC.IRaInvoker, Dalmevik.Rendaren")]
		string ᐝ ();
	}
}

namespace Util.H.XY.BI {
	[Register ("util/h/xy/bi/a", "", "Util.H.XY.BI.IAInvoker")]
	public interface IA : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// The Java parameter [Ljava/lang/Object; is bound as a params array, so callers may pass
		/// the extra objects inline or as one Java.Lang.Object[].
		/// </summary>
		[Register ("ˋ", "(Lcom/dalmevik/mfs/mwsdk/payment/CHVerificationMethod;[Ljava/lang/Object;)Ljava/lang/Object;", "Getˋ_Lcom_dalmevik_mfs_mwsdk_payment_CHVerificationMethod_arrayLjava_lang_Object_Handler:Util.H.XY.BI.IAInvoker, Dalmevik.Rendaren")]
		Java.Lang.Object ˋ (Com.Dalmevik.Mfs.Mwsdk.Payment.CHVerificationMethod p0, params Java.Lang.Object[] p1);
	}
}

namespace Util.H.XY.BR {
	[Register ("util/h/xy/br/a", "", "Util.H.XY.BR.IAInvoker")]
	public interface IA : IJavaObject, IDisposable, IJavaPeerable {
		[Register ("ᐝ", "(Ljava/lang/String;)V", "Getᐝ_Ljava_lang_String_Handler:Util.H.XY.BR.IAInvoker, Dalmevik.Rendaren")]
		void ᐝ (string p0);
	}
}

namespace Util.H.XY.CA {
	[Register ("util/h/xy/ca/a", "", "Util.H.XY.CA.IAInvoker")]
	public interface IA : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// Takes two byte arrays and returns the Java class util/h/xy/cd/b, bound here as
		/// Util.H.XY.CD.B.
		/// </summary>
		[Register ("ˏ", "([B[B)Lutil/h/xy/cd/b;", "Getˏ_arrayBarrayBHandler:Util.H.XY.CA.IAInvoker, Dalmevik.Rendaren")]
		Util.H.XY.CD.B ˏ (byte[] p0, byte[] p1);
	}

	[Register ("util/h/xy/ca/b", "", "Util.H.XY.CA.IBInvoker")]
	public interface IB : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// ˎ and ˏ both take and return a byte array. Swapping the Java names in these two Register
		/// attributes would swap the calls with no compile error.
		/// </summary>
		[Register ("ˎ", "([B)[B", "Getˎ_arrayBHandler:Util.H.XY.CA.IBInvoker, Dalmevik.Rendaren")]
		byte[] ˎ (byte[] p0);

		[Register ("ˏ", "([B)[B", "Getˏ_arrayBHandler:Util.H.XY.CA.IBInvoker, Dalmevik.Rendaren")]
		byte[] ˏ (byte[] p0);
	}

	[Register ("util/h/xy/ca/mb", "", "Util.H.XY.CA.IMbInvoker")]
	public interface IMb : IJavaObject, IDisposable, IJavaPeerable {
		[Register ("ˎ", "()Lutil/h/xy/cd/b;", "GetˎHandler:Util.H.XY.CA.IMbInvoker, Dalmevik.Rendaren")]
		Util.H.XY.CD.B ˎ ();

		/// <summary>
		/// ᐝ is overloaded: ()Z returns a bool, while ([B)[B takes and returns a byte array, so the
		/// argument list picks the Java method.
		/// </summary>
		[Register ("ᐝ", "()Z", "GetᐝHandler:Util.H.XY.CA.IMbInvoker, Dalmevik.Rendaren")]
		bool ᐝ ();

		[Register ("ᐝ", "([B)[B", "Getᐝ_arrayBHandler:Util.H.XY.CA.IMbInvoker, Dalmevik.Rendaren")]
		byte[] ᐝ (byte[] p0);
	}
}

namespace Util.H.XY.CI {
	/// <summary>
	/// Three members share the Java name ˊ: ()V, ([B[BI)Map and (String)Z. Their signatures are the
	/// only thing that separates them.
	/// </summary>
	[Register ("util/h/xy/ci/a", "", "Util.H.XY.CI.IAInvoker")]
	public interface IA : IJavaObject, IDisposable, IJavaPeerable {
		[Register ("ˊ", "()V", "GetˊHandler:Util.H.XY.CI.IAInvoker, Dalmevik.Rendaren")]
		void ˊ ();

		/// <summary>
		/// The returned java.util.Map is bound as an IDictionary keyed by AB with byte-array
		/// values. The int is the third JNI argument, I.
		/// </summary>
		[Register ("ˊ", "([B[BI)Ljava/util/Map;", "Getˊ_arrayBarrayBIHandler:Util.H.XY.CI.IAInvoker, Dalmevik.Rendaren")]
		IDictionary<AB, byte[]> ˊ (byte[] p0, byte[] p1, int p2);

		[Register ("ˊ", "(Ljava/lang/String;)Z", "Getˊ_Ljava_lang_String_Handler:Util.H.XY.CI.IAInvoker, Dalmevik.Rendaren")]
		bool ˊ (string p0);

		[Register ("ˋ", "([B)V", "Getˋ_arrayBHandler:Util.H.XY.CI.IAInvoker, Dalmevik.Rendaren")]
		void ˋ (byte[] p0);

		/// <summary>
		/// Accepts the same AB-to-byte[] dictionary shape that the three-argument ˊ returns, so one
		/// can be passed straight to the other by type.
		/// </summary>
		[Register ("ˎ", "([B[BLjava/util/Map;)V", "Getˎ_arrayBarrayBLjava_util_Map_Handler:Util.H.XY.CI.IAInvoker, Dalmevik.Rendaren")]
		void ˎ (byte[] p0, byte[] p1, IDictionary<AB, byte[]> p2);
	}

	[Register ("util/h/xy/ci/mc", "", "Util.H.XY.CI.IMcInvoker")]
	public interface IMc : IJavaObject, IDisposable, IJavaPeerable {
		[Register ("ˎ", "()Z", "GetˎHandler:Util.H.XY.CI.IMcInvoker, Dalmevik.Rendaren")]
		bool ˎ ();

		[Register ("ˏ", "([B)V", "Getˏ_arrayBHandler:Util.H.XY.CI.IMcInvoker, Dalmevik.Rendaren")]
		void ˏ (byte[] p0);

		[Register ("ᐝ", "()[B", "GetᐝHandler:Util.H.XY.CI.IMcInvoker, Dalmevik.Rendaren")]
		byte[] ᐝ ();
	}

	[Register ("util/h/xy/ci/ra", "", "Util.H.XY.CI.IRaInvoker")]
	public interface IRa : IJavaObject, IDisposable, IJavaPeerable {
		[Register ("ˊ", "()V", "GetˊHandler:Util.H.XY.CI.IRaInvoker, Dalmevik.Rendaren")]
		void ˊ ();

		/// <summary>
		/// java.util.Map is bound as IDictionary with RaA keys and byte-array values.
		/// </summary>
		[Register ("ˋ", "()Ljava/util/Map;", "GetˋHandler:Util.H.XY.CI.IRaInvoker, Dalmevik.Rendaren")]
		IDictionary<RaA, byte[]> ˋ ();

		[Register ("ˏ", "()Z", "GetˏHandler:Util.H.XY.CI.IRaInvoker, Dalmevik.Rendaren")]
		bool ˏ ();
	}
}

namespace Util.H.XY.CK {
	[Register ("util/h/xy/ck/ra", "", "Util.H.XY.CK.IRaInvoker")]
	public interface IRa : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// ˊ, ˋ and ᐝ each have an overload that takes a String, but they return Z, V and [B
		/// respectively, so check the signature before calling.
		/// </summary>
		[Register ("ˊ", "(Ljava/lang/String;)Z", "Getˊ_Ljava_lang_String_Handler:Util.H.XY.CK.IRaInvoker, Dalmevik.Rendaren")]
		bool ˊ (string p0);

		[Register ("ˋ", "()V", "GetˋHandler:Util.H.XY.CK.IRaInvoker, Dalmevik.Rendaren")]
		void ˋ ();

		[Register ("ˋ", "(Ljava/lang/String;)V", "Getˋ_Ljava_lang_String_Handler:Util.H.XY.CK.IRaInvoker, Dalmevik.Rendaren")]
		void ˋ (string p0);

		[Register ("ˏ", "(Ljava/lang/String;[B)V", "Getˏ_Ljava_lang_String_arrayBHandler:Util.H.XY.CK.IRaInvoker, Dalmevik.Rendaren")]
		void ˏ (string p0, byte[] p1);

		/// <summary>
		/// Takes two Java char arrays ([C), bound as char[] and not as strings. The bool result
		/// comes from JNI type Z.
		/// </summary>
		[Register ("ᐝ", "([C[C)Z", "Getᐝ_arrayCarrayCHandler:Util.H.XY.CK.IRaInvoker, Dalmevik.Rendaren")]
		bool ᐝ (char[] p0, char[] p1);

		[Register ("ᐝ", "(Ljava/lang/String;)[B", "Getᐝ_Ljava_lang_String_Handler:Util.H.XY.CK.IRaInvoker, Dalmevik.Rendaren")]
		byte[] ᐝ (string p0);
	}
}

namespace Util.H.XY.CL {
	/// <summary>
	/// Every member here takes the Java type util/h/xy/cl/ma, bound as Ma, as its first argument.
	/// </summary>
	[Register ("util/h/xy/cl/b", "", "Util.H.XY.CL.IBInvoker")]
	public interface IB : IJavaObject, IDisposable, IJavaPeerable {
		[Register ("ˊ", "(Lutil/h/xy/cl/ma;)V", "Getˊ_Lutil_h_xy_cl_ma_Handler:Util.H.XY.CL.IBInvoker, Dalmevik.Rendaren")]
		void ˊ (Ma p0);

		[Register ("ˊ", "(Lutil/h/xy/cl/ma;Ljava/lang/String;)Z", "Getˊ_Lutil_h_xy_cl_ma_Ljava_lang_String_Handler:Util.H.XY.CL.IBInvoker, Dalmevik.Rendaren")]
		bool ˊ (Ma p0, string p1);

		/// <summary>
		/// The returned Map is bound as IDictionary&lt;string, byte[]&gt;.
		/// </summary>
		[Register ("ˎ", "(Lutil/h/xy/cl/ma;Ljava/lang/String;)Ljava/util/Map;", "Getˎ_Lutil_h_xy_cl_ma_Ljava_lang_String_Handler:Util.H.XY.CL.IBInvoker, Dalmevik.Rendaren")]
		IDictionary<string, byte[]> ˎ (Ma p0, string p1);

		/// <summary>
		/// ˎ and ᐝ share the signature (ma, String, android.content.ContentValues)V, so only their
		/// Java names keep the two calls apart.
		/// </summary>
		[Register ("ˎ", "(Lutil/h/xy/cl/ma;Ljava/lang/String;Landroid/content/ContentValues;)V", "Getˎ_Lutil_h_xy_cl_ma_Ljava_lang_String_Landroid_content_ContentValues_Handler:Util.H.XY.CL.IBInvoker, Dalmevik.Rendaren")]
		void ˎ (Ma p0, string p1, Android.Content.ContentValues p2);

		[Register ("ˏ", "(Lutil/h/xy/cl/ma;)V", "Getˏ_Lutil_h_xy_cl_ma_Handler:Util.H.XY.CL.IBInvoker, Dalmevik.Rendaren")]
		void ˏ (Ma p0);

		[Register ("ᐝ", "(Lutil/h/xy/cl/ma;Ljava/lang/String;Landroid/content/ContentValues;)V", "Getᐝ_Lutil_h_xy_cl_ma_Ljava_lang_String_Landroid_content_ContentValues_Handler:Util.H.XY.CL.IBInvoker, Dalmevik.Rendaren")]
		void ᐝ (Ma p0, string p1, Android.Content.ContentValues p2);
	}
}

namespace Util.H.XY.CR {
	/// <summary>
	/// ˊ has three overloads told apart by argument: none, a byte array or an A. ʻ and ˎ share the
	/// signature ()Z.
	/// </summary>
	[Register ("util/h/xy/cr/ra", "", "Util.H.XY.CR.IRaInvoker")]
	public interface IRa : IJavaObject, IDisposable, IJavaPeerable {
		[Register ("ʻ", "()Z", "GetʻHandler:Util.H.XY.CR.IRaInvoker, Dalmevik.Rendaren")]
		bool ʻ ();

		[Register ("ˊ", "()V", "GetˊHandler:Util.H.XY.CR.IRaInvoker, Dalmevik.Rendaren")]
		void ˊ ();

		[Register ("ˊ", "([B)V", "Getˊ_arrayBHandler:Util.H.XY.CR.IRaInvoker, Dalmevik.Rendaren")]
		void ˊ (byte[] p0);

		[Register ("ˊ", "(Lutil/h/xy/cr/a;)V", "Getˊ_Lutil_h_xy_cr_a_Handler:Util.H.XY.CR.IRaInvoker, Dalmevik.Rendaren")]
		void ˊ (A p0);

		[Register ("ˋ", "()V", "GetˋHandler:Util.H.XY.CR.IRaInvoker, Dalmevik.Rendaren")]
		void ˋ ();

		[Register ("ˎ", "()Z", "GetˎHandler:Util.H.XY.CR.IRaInvoker, Dalmevik.Rendaren")]
		bool ˎ ();

		[Register ("ˏ", "([B)[B", "Getˏ_arrayBHandler:Util.H.XY.CR.IRaInvoker, Dalmevik.Rendaren")]
		byte[] ˏ (byte[] p0);

		/// <summary>
		/// java.util.ArrayList is bound as IList&lt;byte[]&gt;, so each element is a byte array.
		/// </summary>
		[Register ("ᐝ", "()Ljava/util/ArrayList;", "GetᐝHandler:Util.H.XY.CR.IRaInvoker, Dalmevik.Rendaren")]
		IList<byte[]> ᐝ ();

		[Register ("ᐝ", "([B[B)V", "Getᐝ_arrayBarrayBHandler:Util.H.XY.CR.IRaInvoker, Dalmevik.Rendaren")]
		void ᐝ (byte[] p0, byte[] p1);
	}
}

namespace Util.H.XY.CT {
	/// <summary>
	/// This interface extends both IMx and IRb. An implementation must therefore supply ͺ and ʻ,
	/// each returning Descriptor, alongside ˏ.
	/// </summary>
	[Register ("util/h/xy/ct/g", "", "Util.H.XY.CT.IGInvoker")]
	public interface IG : IMx, IJavaObject, IDisposable, IJavaPeerable, IRb {
		/// <summary>
		/// java.io.InputStream is bound as System.IO.Stream, so callers read it with .NET stream
		/// members.
		/// </summary>
		[Register ("ˏ", "()Ljava/io/InputStream;", "GetˏHandler:Util.H.XY.CT.IGInvoker, Dalmevik.Rendaren")]
		System.IO.Stream ˏ ();
	}

	[Register ("util/h/xy/ct/mi", "", "Util.H.XY.CT.IMiInvoker")]
	public interface IMi : IJavaObject, IDisposable, IJavaPeerable {
		[Register ("ᐝ", "()Ljava/lang/String;", "GetᐝHandler:Util.H.XY.CT.IMiInvoker, Dalmevik.Rendaren")]
		string ᐝ ();
	}

	[Register ("util/h/xy/ct/mx", "", "Util.H.XY.CT.IMxInvoker")]
	public interface IMx : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// Returns the same Descriptor type as IRb.ʻ. IG inherits both members.
		/// </summary>
		[Register ("ͺ", "()Lutil/h/xy/ct/mf;", "GetͺHandler:Util.H.XY.CT.IMxInvoker, Dalmevik.Rendaren")]
		Descriptor ͺ ();
	}

	[Register ("util/h/xy/ct/rb", "", "Util.H.XY.CT.IRbInvoker")]
	public interface IRb : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// The JNI return type util/h/xy/ct/mf is the Java class behind the managed Descriptor
		/// type.
		/// </summary>
		[Register ("ʻ", "()Lutil/h/xy/ct/mf;", "GetʻHandler:Util.H.XY.CT.IRbInvoker, Dalmevik.Rendaren")]
		Descriptor ʻ ();
	}
}

namespace Util.H.XY.CU {
	/// <summary>
	/// IA and IRa in this namespace each expose a single ()[B getter, and IB a single ([B)V method
	/// that takes a byte array.
	/// </summary>
	[Register ("util/h/xy/cu/a", "", "Util.H.XY.CU.IAInvoker")]
	public interface IA : IJavaObject, IDisposable, IJavaPeerable {
		[Register ("ˏ", "()[B", "GetˏHandler:Util.H.XY.CU.IAInvoker, Dalmevik.Rendaren")]
		byte[] ˏ ();
	}

	[Register ("util/h/xy/cu/b", "", "Util.H.XY.CU.IBInvoker")]
	public interface IB : IJavaObject, IDisposable, IJavaPeerable {
		[Register ("ᐝ", "([B)V", "Getᐝ_arrayBHandler:Util.H.XY.CU.IBInvoker, Dalmevik.Rendaren")]
		void ᐝ (byte[] p0);
	}

	[Register ("util/h/xy/cu/ra", "", "Util.H.XY.CU.IRaInvoker")]
	public interface IRa : IJavaObject, IDisposable, IJavaPeerable {
		[Register ("ˋ", "()[B", "GetˋHandler:Util.H.XY.CU.IRaInvoker, Dalmevik.Rendaren")]
		byte[] ˋ ();
	}
}
