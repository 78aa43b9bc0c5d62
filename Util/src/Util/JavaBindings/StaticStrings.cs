/*
 * Exposes the static String fields of the Java class util/h/xy/ae/b to C# as static string
 * properties, reading and writing them through JNI. Each property looks up its field ID once, on
 * first use, from the field name and the descriptor Ljava/lang/String;, and keeps it in a matching
 * static IntPtr. Each get or set then uses class_ref as the class handle; class_ref comes from the
 * shared _members table. Getters hand the returned local reference to JNIEnv.GetString under
 * TransferLocalRef. Setters build a Java string and delete its local reference in a finally block.
 * The overrides and constructors at the end connect the class to the Java.Lang.Object peer
 * machinery through that same _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Util.JavaBindings {
    /// <summary>
    /// Maps this managed type to the Java class util/h/xy/ae/b. DoNotGenerateAcw=true means the
    /// build generates no Android Callable Wrapper for it, so the Java class has to exist already
    /// in the app. The same class name is given again to _members, and the two must stay equal.
    /// </summary>
    [global::Android.Runtime.Register ("util/h/xy/ae/b", DoNotGenerateAcw=true)]
    public sealed class StaticStrings : global::Java.Lang.Object {
        /// <summary>
        /// The Java field name in this attribute and the literal passed to GetStaticFieldID below
        /// are separate copies of the same text. If one is renamed without the other, the lookup
        /// fails at run time rather than at compile time.
        /// </summary>
        [global::Android.Runtime.Register ("ı")]
        public static string StoredString01 {
            get {
                // Zero means the field ID has not been resolved yet. Trace: the first read finds
                // id_StoredString01 at zero, calls GetStaticFieldID and stores the result, and
                // every later read or write sees a nonzero value and goes straight to the field
                // access. If the lookup throws, the assignment never happens, so the field stays
                // zero and the next access tries again.
                if (id_StoredString01 == IntPtr.Zero)
                    id_StoredString01 = JNIEnv.GetStaticFieldID (class_ref, "ı", "Ljava/lang/String;");
                try {
                    // GetStaticObjectField returns a JNI local reference to the Java string
                    // currently held in the static field, or a zero handle if the Java field holds
                    // null.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString01);
                    // TransferLocalRef hands the local reference to GetString, which builds the
                    // managed string and takes over releasing it, so this getter needs no
                    // DeleteLocalRef of its own.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString01 == IntPtr.Zero)
                    id_StoredString01 = JNIEnv.GetStaticFieldID (class_ref, "ı", "Ljava/lang/String;");
                // NewString copies the managed value into a new java.lang.String and returns a
                // local reference that this setter owns until the finally block below.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    // Replaces the Java static field's current value; later reads through the
                    // getter, from managed or Java code, see the new string.
                    JNIEnv.SetStaticField (class_ref, id_StoredString01, native_value);
                } finally {
                    // Running DeleteLocalRef in finally releases the local reference even when
                    // SetStaticField throws. The static field holds its own reference to the
                    // string, so deleting this one leaves the stored value in place.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// The descriptor Ljava/lang/String; used in both accessors only matches a Java field
        /// declared as java.lang.String. A field with this name but any other declared type is not
        /// found.
        /// </summary>
        [global::Android.Runtime.Register ("ǃ")]
        public static string StoredString02 {
            get {
                // Getter and setter share id_StoredString02, so whichever accessor runs first does
                // the lookup for both. Example: setting StoredString02 and then reading it makes
                // one GetStaticFieldID call, not two.
                if (id_StoredString02 == IntPtr.Zero)
                    id_StoredString02 = JNIEnv.GetStaticFieldID (class_ref, "ǃ", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString02);
                    // Each read crosses JNI and produces a fresh managed string; nothing is cached
                    // on the managed side, so a value written by Java code shows up on the very
                    // next read.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString02 == IntPtr.Zero)
                    id_StoredString02 = JNIEnv.GetStaticFieldID (class_ref, "ǃ", "Ljava/lang/String;");
                // The Java string exists only as this local reference until SetStaticField stores
                // it; if the store fails, the finally block still frees it.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField (class_ref, id_StoredString02, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Being static, this property needs no StaticStrings instance; the class handle comes from
        /// class_ref, never from an object's Handle.
        /// </summary>
        [global::Android.Runtime.Register ("ɩ")]
        public static string StoredString03 {
            get {
                // Caching the ID across calls holds up because a JNI field ID stays valid for as
                // long as its class remains loaded.
                if (id_StoredString03 == IntPtr.Zero)
                    id_StoredString03 = JNIEnv.GetStaticFieldID (class_ref, "ɩ", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString03);
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString03 == IntPtr.Zero)
                    id_StoredString03 = JNIEnv.GetStaticFieldID (class_ref, "ɩ", "Ljava/lang/String;");
                // Trace of a write: resolve id_StoredString03 if it is still zero, turn the value
                // into a Java string local reference, assign the field, then delete the local
                // reference.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField (class_ref, id_StoredString03, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Binds StoredString04 to the Java static field named in this attribute; the same name
        /// appears twice more, in the getter and setter lookups.
        /// </summary>
        [global::Android.Runtime.Register ("ʲ")]
        public static string StoredString04 {
            get {
                // The lookup has to come before GetStaticObjectField, because a zero field ID is
                // not a valid argument to the JNI access call.
                if (id_StoredString04 == IntPtr.Zero)
                    id_StoredString04 = JNIEnv.GetStaticFieldID (class_ref, "ʲ", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString04);
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString04 == IntPtr.Zero)
                    id_StoredString04 = JNIEnv.GetStaticFieldID (class_ref, "ʲ", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField (class_ref, id_StoredString04, native_value);
                } finally {
                    // Local references made outside a native method call stay alive until deleted
                    // or until the thread detaches, so without this line repeated writes would
                    // pile them up.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// The field name is handed to JNI exactly as written and compared character by character,
        /// so it must be copied, not retyped, when edited.
        /// </summary>
        [global::Android.Runtime.Register ("ʳ")]
        public static string StoredString05 {
            get {
                // First access to StoredString05, whether a get or a set, pays for the name
                // lookup; every access after that reuses id_StoredString05.
                if (id_StoredString05 == IntPtr.Zero)
                    id_StoredString05 = JNIEnv.GetStaticFieldID (class_ref, "ʳ", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString05);
                    // The returned string is a new managed object on every call; comparing two
                    // reads with == compares content, but reference equality between them is not
                    // to be relied on.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString05 == IntPtr.Zero)
                    id_StoredString05 = JNIEnv.GetStaticFieldID (class_ref, "ʳ", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField (class_ref, id_StoredString05, native_value);
                } finally {
                    // Ownership rule for the setter: it created native_value with NewString, so it
                    // alone is responsible for deleting it, and it does so on every path.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// As with the other properties, this name has to match a static String field actually
        /// declared on util/h/xy/ae/b.
        /// </summary>
        [global::Android.Runtime.Register ("ʴ")]
        public static string StoredString06 {
            get {
                // A failed lookup throws out of this getter before id_StoredString06 is assigned,
                // which leaves the cache at zero for a retry on the next access.
                if (id_StoredString06 == IntPtr.Zero)
                    id_StoredString06 = JNIEnv.GetStaticFieldID (class_ref, "ʴ", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString06);
                    // Converting with TransferLocalRef means the local reference from
                    // GetStaticObjectField must not be used or deleted again after this line.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString06 == IntPtr.Zero)
                    id_StoredString06 = JNIEnv.GetStaticFieldID (class_ref, "ʴ", "Ljava/lang/String;");
                // For a write to StoredString06 the steps run in a fixed order: resolve the ID,
                // create the Java string, store it, then release the local reference.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField (class_ref, id_StoredString06, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// StoredString07 follows the same lazy-ID, read-through and write-through pattern as every
        /// property here.
        /// </summary>
        [global::Android.Runtime.Register ("ʵ")]
        public static string StoredString07 {
            get {
                // Trace for StoredString07: id_StoredString07 starts at IntPtr.Zero, the static
                // default; the first access sets it, and no code in the class ever sets it back to
                // zero.
                if (id_StoredString07 == IntPtr.Zero)
                    id_StoredString07 = JNIEnv.GetStaticFieldID (class_ref, "ʵ", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString07);
                    // Because the getter reads the Java field directly each time, two consecutive
                    // reads can differ if Java code assigns the field in between.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString07 == IntPtr.Zero)
                    id_StoredString07 = JNIEnv.GetStaticFieldID (class_ref, "ʵ", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    // SetStaticField writes through the cached ID and class_ref; the field's
                    // earlier string is simply replaced on the Java side.
                    JNIEnv.SetStaticField (class_ref, id_StoredString07, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// The Register name here is what ties this C# property to the Java member; the property
        /// name StoredString08 itself never reaches JNI.
        /// </summary>
        [global::Android.Runtime.Register ("ʸ")]
        public static string StoredString08 {
            get {
                // Setter-first example: assigning StoredString08 resolves id_StoredString08 in the
                // setter, so the first read afterwards skips this branch.
                if (id_StoredString08 == IntPtr.Zero)
                    id_StoredString08 = JNIEnv.GetStaticFieldID (class_ref, "ʸ", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString08);
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString08 == IntPtr.Zero)
                    id_StoredString08 = JNIEnv.GetStaticFieldID (class_ref, "ʸ", "Ljava/lang/String;");
                // The setter keeps no managed copy of value; only the Java field holds it after
                // the call returns.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField (class_ref, id_StoredString08, native_value);
                } finally {
                    // Freed in finally so an exception from SetStaticField does not leak the
                    // reference created by NewString.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Any edit to this field name must be made in all three places: this attribute, the getter
        /// lookup and the setter lookup.
        /// </summary>
        [global::Android.Runtime.Register ("ʹ")]
        public static string StoredString09 {
            get {
                // The cache lives for the life of the process, because nothing in the class resets
                // id_StoredString09 once it is nonzero.
                if (id_StoredString09 == IntPtr.Zero)
                    id_StoredString09 = JNIEnv.GetStaticFieldID (class_ref, "ʹ", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString09);
                    // GetString releases the transferred local reference itself, so the getter
                    // creates no lasting JNI references per read.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString09 == IntPtr.Zero)
                    id_StoredString09 = JNIEnv.GetStaticFieldID (class_ref, "ʹ", "Ljava/lang/String;");
                // A new Java string is created on every assignment, even when the same value is
                // written twice in a row.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField (class_ref, id_StoredString09, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// StoredString10 reads and writes one Java static field of type String; there is no
        /// instance state behind it.
        /// </summary>
        [global::Android.Runtime.Register ("ʻ")]
        public static string StoredString10 {
            get {
                // Both accessors test the same static before looking up, so the cost of
                // GetStaticFieldID is paid at most once per successful lookup.
                if (id_StoredString10 == IntPtr.Zero)
                    id_StoredString10 = JNIEnv.GetStaticFieldID (class_ref, "ʻ", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString10);
                    // The class handle and field ID passed here must belong together; class_ref is
                    // the class the ID was looked up against, which keeps them consistent.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString10 == IntPtr.Zero)
                    id_StoredString10 = JNIEnv.GetStaticFieldID (class_ref, "ʻ", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField (class_ref, id_StoredString10, native_value);
                } finally {
                    // Deleting the local reference does not affect the Java field, which keeps its
                    // own reference to the string stored a line earlier.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// The field name literal is compared by exact characters; this attribute and the two
        /// lookups below must stay identical.
        /// </summary>
        [global::Android.Runtime.Register ("ʼ")]
        public static string StoredString11 {
            get {
                // Example: if StoredString11 is never touched, id_StoredString11 stays zero and
                // GetStaticFieldID is never called for it.
                if (id_StoredString11 == IntPtr.Zero)
                    id_StoredString11 = JNIEnv.GetStaticFieldID (class_ref, "ʼ", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString11);
                    // TransferLocalRef marks the reference as owned by GetString, which is why
                    // there is no DeleteLocalRef call on the read path.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString11 == IntPtr.Zero)
                    id_StoredString11 = JNIEnv.GetStaticFieldID (class_ref, "ʼ", "Ljava/lang/String;");
                // NewString is the only allocation on the write path; its result must be deleted,
                // which the finally block below does.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField (class_ref, id_StoredString11, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Binding for StoredString12; its accessors differ from their neighbours only in the field
        /// name and in which cached ID they use.
        /// </summary>
        [global::Android.Runtime.Register ("ʽ")]
        public static string StoredString12 {
            get {
                // Resolving the ID lazily, not in a static constructor, means a missing field only
                // surfaces when this particular property is used.
                if (id_StoredString12 == IntPtr.Zero)
                    id_StoredString12 = JNIEnv.GetStaticFieldID (class_ref, "ʽ", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString12);
                    // Reads are not cached in managed code; callers that need a stable value
                    // across several uses should keep the returned string.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString12 == IntPtr.Zero)
                    id_StoredString12 = JNIEnv.GetStaticFieldID (class_ref, "ʽ", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField (class_ref, id_StoredString12, native_value);
                } finally {
                    // The finally block pairs with NewString above: one local reference created,
                    // one deleted, on success and on failure alike.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// The attribute's name, the two lookup literals and the descriptor together identify the
        /// Java field; all of them must agree.
        /// </summary>
        [global::Android.Runtime.Register ("ʾ")]
        public static string StoredString13 {
            get {
                // Trace: a set of StoredString13 followed by two gets makes exactly one
                // GetStaticFieldID call, in the setter.
                if (id_StoredString13 == IntPtr.Zero)
                    id_StoredString13 = JNIEnv.GetStaticFieldID (class_ref, "ʾ", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString13);
                    // The managed string returned here is independent of the Java object; later
                    // changes to the Java field do not alter it.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString13 == IntPtr.Zero)
                    id_StoredString13 = JNIEnv.GetStaticFieldID (class_ref, "ʾ", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField (class_ref, id_StoredString13, native_value);
                } finally {
                    // Keeping the delete in finally means local-reference cleanup does not depend
                    // on whether the store succeeded.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// StoredString14 maps to one static String field on util/h/xy/ae/b through the name in
        /// this attribute.
        /// </summary>
        [global::Android.Runtime.Register ("ʿ")]
        public static string StoredString14 {
            get {
                // A JNI field ID is only meaningful together with the class it was looked up
                // against, which is always class_ref here.
                if (id_StoredString14 == IntPtr.Zero)
                    id_StoredString14 = JNIEnv.GetStaticFieldID (class_ref, "ʿ", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString14);
                    // Passing TransferLocalRef, not DoNotTransfer, is what keeps each read from
                    // leaving a local reference behind.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString14 == IntPtr.Zero)
                    id_StoredString14 = JNIEnv.GetStaticFieldID (class_ref, "ʿ", "Ljava/lang/String;");
                // Each write allocates a new Java string and makes the field point to it; the
                // previous string is no longer referenced by this field.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField (class_ref, id_StoredString14, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// The string in this attribute is the JNI field name; it is not a display value and is
        /// never returned by the property.
        /// </summary>
        [global::Android.Runtime.Register ("ˀ")]
        public static string StoredString15 {
            get {
                // Lookup happens here only if id_StoredString15 is still zero; once set, both
                // accessors skip this call for good.
                if (id_StoredString15 == IntPtr.Zero)
                    id_StoredString15 = JNIEnv.GetStaticFieldID (class_ref, "ˀ", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString15);
                    // The ownership flag tells GetString that it may delete the local reference
                    // once the managed copy exists.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString15 == IntPtr.Zero)
                    id_StoredString15 = JNIEnv.GetStaticFieldID (class_ref, "ˀ", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField (class_ref, id_StoredString15, native_value);
                } finally {
                    // Without this delete, every assignment to StoredString15 would leave one more
                    // live local reference on the calling thread.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// StoredString16 is read and written purely through JNI calls against class_ref; no
        /// managed backing field holds its value.
        /// </summary>
        [global::Android.Runtime.Register ("ˁ")]
        public static string StoredString16 {
            get {
                // The first use of StoredString16 from any accessor fills id_StoredString16; the
                // check here is what lets later calls skip the lookup.
                if (id_StoredString16 == IntPtr.Zero)
                    id_StoredString16 = JNIEnv.GetStaticFieldID (class_ref, "ˁ", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString16);
                    // Each call creates a new managed string from the Java field's current
                    // contents.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString16 == IntPtr.Zero)
                    id_StoredString16 = JNIEnv.GetStaticFieldID (class_ref, "ˁ", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    // The setter stores through id_StoredString16, so it relies on the lookup just
                    // above having succeeded; if it threw, this line is never reached.
                    JNIEnv.SetStaticField (class_ref, id_StoredString16, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Changing the Java field name requires changing this attribute and both GetStaticFieldID
        /// literals in StoredString17 together.
        /// </summary>
        [global::Android.Runtime.Register ("ˆ")]
        public static string StoredString17 {
            get {
                // A thrown lookup leaves id_StoredString17 at zero, so neither accessor ever
                // stores a half-initialised ID.
                if (id_StoredString17 == IntPtr.Zero)
                    id_StoredString17 = JNIEnv.GetStaticFieldID (class_ref, "ˆ", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString17);
                    // Reading returns the Java field's value as it is now; there is no snapshot or
                    // managed cache to invalidate.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString17 == IntPtr.Zero)
                    id_StoredString17 = JNIEnv.GetStaticFieldID (class_ref, "ˆ", "Ljava/lang/String;");
                // value is converted to a Java string here; the local reference it yields belongs
                // to this setter until the delete below.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField (class_ref, id_StoredString17, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// This attribute and the GetStaticFieldID literals are the only places that name the Java
        /// field behind StoredString18.
        /// </summary>
        [global::Android.Runtime.Register ("ˇ")]
        public static string StoredString18 {
            get {
                // Example for StoredString18: read, read, write makes one lookup, in the first
                // read, and two more JNI reads and one write.
                if (id_StoredString18 == IntPtr.Zero)
                    id_StoredString18 = JNIEnv.GetStaticFieldID (class_ref, "ˇ", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString18);
                    // The value comes straight from the Java static field; the getter does not
                    // alter it.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString18 == IntPtr.Zero)
                    id_StoredString18 = JNIEnv.GetStaticFieldID (class_ref, "ˇ", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField (class_ref, id_StoredString18, native_value);
                } finally {
                    // Released in finally so the reference from NewString is freed on both the
                    // normal and the exceptional path.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// StoredString19 uses the same two-step access as the rest: resolve the cached ID, then
        /// one JNI get or set.
        /// </summary>
        [global::Android.Runtime.Register ("ˈ")]
        public static string StoredString19 {
            get {
                // The descriptor passed here, Ljava/lang/String;, is the JNI form of
                // java.lang.String and has to match the Java declaration.
                if (id_StoredString19 == IntPtr.Zero)
                    id_StoredString19 = JNIEnv.GetStaticFieldID (class_ref, "ˈ", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString19);
                    // No reference from this read outlives the call, because GetString takes
                    // ownership of it under TransferLocalRef.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString19 == IntPtr.Zero)
                    id_StoredString19 = JNIEnv.GetStaticFieldID (class_ref, "ˈ", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    // The Java field takes its own reference to native_value when it is assigned,
                    // so the local reference can be dropped right after.
                    JNIEnv.SetStaticField (class_ref, id_StoredString19, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Another String field binding; the field name here must stay in step with the two lookup
        /// literals inside StoredString20.
        /// </summary>
        [global::Android.Runtime.Register ("ˉ")]
        public static string StoredString20 {
            get {
                // Lazy resolution: the class handle and name are only resolved to an ID at first
                // use, so merely loading StaticStrings makes no JNI field lookups.
                if (id_StoredString20 == IntPtr.Zero)
                    id_StoredString20 = JNIEnv.GetStaticFieldID (class_ref, "ˉ", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString20);
                    // A write and a read from different threads are separate JNI calls with no
                    // locking here; the read sees whatever value the field holds at that moment.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString20 == IntPtr.Zero)
                    id_StoredString20 = JNIEnv.GetStaticFieldID (class_ref, "ˉ", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField (class_ref, id_StoredString20, native_value);
                } finally {
                    // This line is the release half of the NewString pairing and must stay in the
                    // finally block to cover exceptions from the store.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// StoredString21 exposes exactly one Java static field, named in this attribute.
        /// </summary>
        [global::Android.Runtime.Register ("ˊ")]
        public static string StoredString21 {
            get {
                // Trace for StoredString21: if the getter runs first it resolves
                // id_StoredString21; a later setter call finds it nonzero and skips straight to
                // NewString.
                if (id_StoredString21 == IntPtr.Zero)
                    id_StoredString21 = JNIEnv.GetStaticFieldID (class_ref, "ˊ", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString21);
                    // A fresh managed string per read means repeated reads of StoredString21 do
                    // repeated JNI work.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString21 == IntPtr.Zero)
                    id_StoredString21 = JNIEnv.GetStaticFieldID (class_ref, "ˊ", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    // The store goes through class_ref, the same handle the ID was resolved
                    // against, which the JNI call requires.
                    JNIEnv.SetStaticField (class_ref, id_StoredString21, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// If this name does not exist on the Java class as a String static field, every access to
        /// StoredString22 throws and the ID cache stays empty.
        /// </summary>
        [global::Android.Runtime.Register ("ˋ")]
        public static string StoredString22 {
            get {
                // Each accessor checks the cache itself, so neither getter nor setter depends on
                // the other having run first.
                if (id_StoredString22 == IntPtr.Zero)
                    id_StoredString22 = JNIEnv.GetStaticFieldID (class_ref, "ˋ", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString22);
                    // GetString receives the local reference together with responsibility for
                    // releasing it.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString22 == IntPtr.Zero)
                    id_StoredString22 = JNIEnv.GetStaticFieldID (class_ref, "ˋ", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField (class_ref, id_StoredString22, native_value);
                } finally {
                    // Deleting here, after the store, is the right order; deleting before
                    // SetStaticField would hand JNI a dead reference.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// StoredString23 is bound by name; its position in the class has no effect on which Java
        /// field it reaches.
        /// </summary>
        [global::Android.Runtime.Register ("ˌ")]
        public static string StoredString23 {
            get {
                // After a successful lookup the stored ID is reused indefinitely, since nothing in
                // the class clears it.
                if (id_StoredString23 == IntPtr.Zero)
                    id_StoredString23 = JNIEnv.GetStaticFieldID (class_ref, "ˌ", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString23);
                    // The result reflects the latest value written by either side, Java code or
                    // this property's setter.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString23 == IntPtr.Zero)
                    id_StoredString23 = JNIEnv.GetStaticFieldID (class_ref, "ˌ", "Ljava/lang/String;");
                // Each assignment produces a separate Java string even for equal values; no
                // interning or reuse happens in this setter.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField (class_ref, id_StoredString23, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// The field name in this attribute identifies the Java member for StoredString24 and must
        /// equal the lookup literals byte for byte.
        /// </summary>
        [global::Android.Runtime.Register ("ˍ")]
        public static string StoredString24 {
            get {
                // Zero check and assignment make the lookup happen once in the normal case; a
                // thrown lookup leaves the check true for the next call.
                if (id_StoredString24 == IntPtr.Zero)
                    id_StoredString24 = JNIEnv.GetStaticFieldID (class_ref, "ˍ", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString24);
                    // With TransferLocalRef, the caller gets only the managed string; the JNI
                    // reference has already been handed off.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString24 == IntPtr.Zero)
                    id_StoredString24 = JNIEnv.GetStaticFieldID (class_ref, "ˍ", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField (class_ref, id_StoredString24, native_value);
                } finally {
                    // The reference from NewString is local to this call; freeing it here keeps
                    // the write path free of lasting JNI references.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// StoredString25 has both accessors, so the Java field can be read and replaced from
        /// managed code.
        /// </summary>
        [global::Android.Runtime.Register ("ˎ")]
        public static string StoredString25 {
            get {
                // Reading StoredString25 for the first time looks up the ID from class_ref, the
                // name and the String descriptor, then caches it.
                if (id_StoredString25 == IntPtr.Zero)
                    id_StoredString25 = JNIEnv.GetStaticFieldID (class_ref, "ˎ", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString25);
                    // Each read hands back a new managed string built from the Java field's
                    // current value.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString25 == IntPtr.Zero)
                    id_StoredString25 = JNIEnv.GetStaticFieldID (class_ref, "ˎ", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField (class_ref, id_StoredString25, native_value);
                } finally {
                    // The finally block guarantees the delete runs once per setter call, matching
                    // the one NewString call.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Binding name for StoredString26; keep it identical to the literal in both
        /// GetStaticFieldID calls.
        /// </summary>
        [global::Android.Runtime.Register ("ˏ")]
        public static string StoredString26 {
            get {
                // The ID cached here depends only on the class and field name, so it is the same
                // for every later call and can be reused.
                if (id_StoredString26 == IntPtr.Zero)
                    id_StoredString26 = JNIEnv.GetStaticFieldID (class_ref, "ˏ", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString26);
                    // After this line the JNI reference is owned and released by GetString; the
                    // getter keeps nothing.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString26 == IntPtr.Zero)
                    id_StoredString26 = JNIEnv.GetStaticFieldID (class_ref, "ˏ", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField (class_ref, id_StoredString26, native_value);
                } finally {
                    // Skipping this delete would not change the stored value but would leave a
                    // live local reference after every write.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// StoredString27 reads and writes the Java field named here; the C# name has no meaning to
        /// JNI.
        /// </summary>
        [global::Android.Runtime.Register ("ː")]
        public static string StoredString27 {
            get {
                // If the getter and setter of StoredString27 are both called, whichever comes
                // first resolves the ID and the other reuses it.
                if (id_StoredString27 == IntPtr.Zero)
                    id_StoredString27 = JNIEnv.GetStaticFieldID (class_ref, "ː", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString27);
                    // The property never returns a cached managed value; each get is a JNI round
                    // trip.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString27 == IntPtr.Zero)
                    id_StoredString27 = JNIEnv.GetStaticFieldID (class_ref, "ː", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    // SetStaticField needs a valid ID, which the zero check above guarantees once
                    // the lookup has succeeded.
                    JNIEnv.SetStaticField (class_ref, id_StoredString27, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Changing this name means changing both lookup literals in StoredString28 too; they are
        /// not derived from the attribute.
        /// </summary>
        [global::Android.Runtime.Register ("ˑ")]
        public static string StoredString28 {
            get {
                // On a failed lookup id_StoredString28 remains IntPtr.Zero, so the next call
                // retries rather than using a bad ID.
                if (id_StoredString28 == IntPtr.Zero)
                    id_StoredString28 = JNIEnv.GetStaticFieldID (class_ref, "ˑ", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString28);
                    // GetString builds the managed copy and takes ownership of the local
                    // reference, so nothing remains to release here.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString28 == IntPtr.Zero)
                    id_StoredString28 = JNIEnv.GetStaticFieldID (class_ref, "ˑ", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField (class_ref, id_StoredString28, native_value);
                } finally {
                    // One NewString, one DeleteLocalRef: the setter leaves the number of live
                    // local references where it found it.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// StoredString29 maps by name to a static String field of util/h/xy/ae/b.
        /// </summary>
        [global::Android.Runtime.Register ("ˡ")]
        public static string StoredString29 {
            get {
                // Example: ten reads of StoredString29 make one GetStaticFieldID call and ten
                // GetStaticObjectField calls.
                if (id_StoredString29 == IntPtr.Zero)
                    id_StoredString29 = JNIEnv.GetStaticFieldID (class_ref, "ˡ", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString29);
                    // Because GetString owns the reference after this call, it must not be passed
                    // to any other JNI call afterwards.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString29 == IntPtr.Zero)
                    id_StoredString29 = JNIEnv.GetStaticFieldID (class_ref, "ˡ", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField (class_ref, id_StoredString29, native_value);
                } finally {
                    // Deleting in finally covers the case where SetStaticField throws after
                    // NewString has already allocated.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// The binding name for StoredString30 appears here and in two lookup calls; all three must
        /// match.
        /// </summary>
        [global::Android.Runtime.Register ("ˣ")]
        public static string StoredString30 {
            get {
                // The check is repeated in the setter against the same static, so both paths fill
                // and read one shared cache.
                if (id_StoredString30 == IntPtr.Zero)
                    id_StoredString30 = JNIEnv.GetStaticFieldID (class_ref, "ˣ", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString30);
                    // The managed string is built from the Java field's contents at the moment of
                    // this call.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString30 == IntPtr.Zero)
                    id_StoredString30 = JNIEnv.GetStaticFieldID (class_ref, "ˣ", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField (class_ref, id_StoredString30, native_value);
                } finally {
                    // Freed unconditionally so local references do not build up on threads that
                    // assign this property often.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// StoredString31 exposes one static String field; there is no per-instance value behind
        /// it.
        /// </summary>
        [global::Android.Runtime.Register ("ˮ")]
        public static string StoredString31 {
            get {
                // First access resolves id_StoredString31 from class_ref and the field name; from
                // then on the ID is reused without another lookup.
                if (id_StoredString31 == IntPtr.Zero)
                    id_StoredString31 = JNIEnv.GetStaticFieldID (class_ref, "ˮ", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString31);
                    // Each read performs one JNI field read and one string conversion, nothing
                    // more.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString31 == IntPtr.Zero)
                    id_StoredString31 = JNIEnv.GetStaticFieldID (class_ref, "ˮ", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    // The Java field now refers to the new string; the field's own reference keeps
                    // that string alive after the local one is deleted.
                    JNIEnv.SetStaticField (class_ref, id_StoredString31, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Binding for StoredString32; the field name is used verbatim by JNI, so its exact
        /// characters matter.
        /// </summary>
        [global::Android.Runtime.Register ("ͺ")]
        public static string StoredString32 {
            get {
                // A lookup that throws leaves id_StoredString32 unchanged at zero, so no accessor
                // ever uses a partial result.
                if (id_StoredString32 == IntPtr.Zero)
                    id_StoredString32 = JNIEnv.GetStaticFieldID (class_ref, "ͺ", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString32);
                    // TransferLocalRef hands the JNI reference to GetString, which releases it
                    // after copying.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString32 == IntPtr.Zero)
                    id_StoredString32 = JNIEnv.GetStaticFieldID (class_ref, "ͺ", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField (class_ref, id_StoredString32, native_value);
                } finally {
                    // The finally block frees native_value whether or not the store succeeded.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// StoredString33 is reached through the Java field named here; renaming the C# property
        /// has no effect on which field it accesses.
        /// </summary>
        [global::Android.Runtime.Register ("ՙ")]
        public static string StoredString33 {
            get {
                // Trace for StoredString33: setter runs, resolves and caches the ID, stores; a
                // later getter finds the cache nonzero and reads at once.
                if (id_StoredString33 == IntPtr.Zero)
                    id_StoredString33 = JNIEnv.GetStaticFieldID (class_ref, "ՙ", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString33);
                    // The returned string is newly created for this call and shares nothing with
                    // earlier reads.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString33 == IntPtr.Zero)
                    id_StoredString33 = JNIEnv.GetStaticFieldID (class_ref, "ՙ", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    // Uses the same class handle and cached ID as the getter, so a get after this
                    // set returns a string equal to value.
                    JNIEnv.SetStaticField (class_ref, id_StoredString33, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// The field name here must also appear, unchanged, in the StoredString34 getter and setter
        /// lookups.
        /// </summary>
        [global::Android.Runtime.Register ("ו")]
        public static string StoredString34 {
            get {
                // The cached ID belongs to this one field; it cannot be used for any other
                // property's field.
                if (id_StoredString34 == IntPtr.Zero)
                    id_StoredString34 = JNIEnv.GetStaticFieldID (class_ref, "ו", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString34);
                    // Releasing the local reference is left to GetString because of the
                    // TransferLocalRef flag.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString34 == IntPtr.Zero)
                    id_StoredString34 = JNIEnv.GetStaticFieldID (class_ref, "ו", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField (class_ref, id_StoredString34, native_value);
                } finally {
                    // Deleting here keeps one assignment from leaving one extra live local
                    // reference on the calling thread.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// StoredString35 binds one Java static String field named in this attribute.
        /// </summary>
        [global::Android.Runtime.Register ("י")]
        public static string StoredString35 {
            get {
                // The lookup is deferred to first use, so a wrong name only surfaces when
                // StoredString35 is first read or written.
                if (id_StoredString35 == IntPtr.Zero)
                    id_StoredString35 = JNIEnv.GetStaticFieldID (class_ref, "י", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString35);
                    // Every read reflects the Java field now; nothing on the managed side
                    // remembers the previous value.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString35 == IntPtr.Zero)
                    id_StoredString35 = JNIEnv.GetStaticFieldID (class_ref, "י", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField (class_ref, id_StoredString35, native_value);
                } finally {
                    // This delete is paired with NewString above and must stay in finally to run
                    // on every exit path.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// The binding name for StoredString36 is compared by exact characters against the Java
        /// class's field names.
        /// </summary>
        [global::Android.Runtime.Register ("ـ")]
        public static string StoredString36 {
            get {
                // Example: a program that only ever assigns StoredString36 does its single lookup
                // in the setter; this branch then never runs.
                if (id_StoredString36 == IntPtr.Zero)
                    id_StoredString36 = JNIEnv.GetStaticFieldID (class_ref, "ـ", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString36);
                    // The JNI reference is given to GetString along with the duty to release it.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString36 == IntPtr.Zero)
                    id_StoredString36 = JNIEnv.GetStaticFieldID (class_ref, "ـ", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField (class_ref, id_StoredString36, native_value);
                } finally {
                    // Releases the local reference from NewString; the stored field value is kept
                    // alive by the field itself.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// StoredString37 reads and writes a Java static field; the value is shared by all code in
        /// the process that uses that Java class.
        /// </summary>
        [global::Android.Runtime.Register ("ٴ")]
        public static string StoredString37 {
            get {
                // A successful lookup stores a nonzero ID, and that ID is used unchanged for every
                // later call.
                if (id_StoredString37 == IntPtr.Zero)
                    id_StoredString37 = JNIEnv.GetStaticFieldID (class_ref, "ٴ", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString37);
                    // A new managed string per call means callers see Java-side updates without
                    // any invalidation step.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString37 == IntPtr.Zero)
                    id_StoredString37 = JNIEnv.GetStaticFieldID (class_ref, "ٴ", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField (class_ref, id_StoredString37, native_value);
                } finally {
                    // Freed in finally so failures in the store do not leak the reference made by
                    // NewString.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// The field name here, the getter literal and the setter literal for StoredString38 must
        /// stay identical.
        /// </summary>
        [global::Android.Runtime.Register ("ۥ")]
        public static string StoredString38 {
            get {
                // Both accessors share id_StoredString38, so the lookup cost is paid once
                // whichever runs first.
                if (id_StoredString38 == IntPtr.Zero)
                    id_StoredString38 = JNIEnv.GetStaticFieldID (class_ref, "ۥ", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString38);
                    // The getter keeps no JNI reference past this line because GetString takes
                    // ownership of it.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString38 == IntPtr.Zero)
                    id_StoredString38 = JNIEnv.GetStaticFieldID (class_ref, "ۥ", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField (class_ref, id_StoredString38, native_value);
                } finally {
                    // The delete runs after SetStaticField, which has already given the field its
                    // own reference to the string.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// StoredString39 maps to exactly one Java static String field, named in this attribute.
        /// </summary>
        [global::Android.Runtime.Register ("ۦ")]
        public static string StoredString39 {
            get {
                // The lookup takes class_ref, the name and the String descriptor; a mismatch in
                // any of the three makes it throw.
                if (id_StoredString39 == IntPtr.Zero)
                    id_StoredString39 = JNIEnv.GetStaticFieldID (class_ref, "ۦ", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString39);
                    // Repeated reads return equal but separate managed strings while the Java
                    // value is unchanged.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString39 == IntPtr.Zero)
                    id_StoredString39 = JNIEnv.GetStaticFieldID (class_ref, "ۦ", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField (class_ref, id_StoredString39, native_value);
                } finally {
                    // This release keeps the setter from adding a lasting local reference per
                    // assignment.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// The binding name for StoredString40 is used as given; copy it rather than retyping it
        /// when editing.
        /// </summary>
        [global::Android.Runtime.Register ("৲")]
        public static string StoredString40 {
            get {
                // Example: id_StoredString40 is zero at start, becomes nonzero after the first
                // successful lookup, and stays that way.
                if (id_StoredString40 == IntPtr.Zero)
                    id_StoredString40 = JNIEnv.GetStaticFieldID (class_ref, "৲", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString40);
                    // GetString copies the Java string's contents and releases the transferred
                    // reference in the same call.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString40 == IntPtr.Zero)
                    id_StoredString40 = JNIEnv.GetStaticFieldID (class_ref, "৲", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField (class_ref, id_StoredString40, native_value);
                } finally {
                    // The finally block makes sure the reference from NewString is released even
                    // if an exception escapes the store.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// StoredString41 is one more binding to a static String field on util/h/xy/ae/b.
        /// </summary>
        [global::Android.Runtime.Register ("เ")]
        public static string StoredString41 {
            get {
                // Because the check reads the static directly, the cache is shared by every caller
                // in the process.
                if (id_StoredString41 == IntPtr.Zero)
                    id_StoredString41 = JNIEnv.GetStaticFieldID (class_ref, "เ", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString41);
                    // The result is a managed string created from the field's current Java value.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString41 == IntPtr.Zero)
                    id_StoredString41 = JNIEnv.GetStaticFieldID (class_ref, "เ", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    // The store replaces the field's value; no comparison with the previous value
                    // is made first.
                    JNIEnv.SetStaticField (class_ref, id_StoredString41, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// The name in this attribute must match a static String field on the Java class, or both
        /// accessors of StoredString42 throw.
        /// </summary>
        [global::Android.Runtime.Register ("Ꭵ")]
        public static string StoredString42 {
            get {
                // A failed lookup does not poison the cache: id_StoredString42 stays zero and the
                // next call retries.
                if (id_StoredString42 == IntPtr.Zero)
                    id_StoredString42 = JNIEnv.GetStaticFieldID (class_ref, "Ꭵ", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString42);
                    // TransferLocalRef lets GetString free the JNI reference once the managed
                    // string exists.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString42 == IntPtr.Zero)
                    id_StoredString42 = JNIEnv.GetStaticFieldID (class_ref, "Ꭵ", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField (class_ref, id_StoredString42, native_value);
                } finally {
                    // NewString and this delete bracket the write so that each assignment starts
                    // and ends with the same number of live local references.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// StoredString43 uses the same lazy lookup and direct JNI read and write as its
        /// neighbours.
        /// </summary>
        [global::Android.Runtime.Register ("ᐝ")]
        public static string StoredString43 {
            get {
                // Trace for StoredString43: get resolves and caches the ID; a following set skips
                // this check's body and goes to NewString.
                if (id_StoredString43 == IntPtr.Zero)
                    id_StoredString43 = JNIEnv.GetStaticFieldID (class_ref, "ᐝ", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString43);
                    // No managed cache sits in front of this read; every call asks the Java field.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString43 == IntPtr.Zero)
                    id_StoredString43 = JNIEnv.GetStaticFieldID (class_ref, "ᐝ", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField (class_ref, id_StoredString43, native_value);
                } finally {
                    // Deleting the local reference here does not clear the field, which holds its
                    // own reference to the assigned string.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// The binding name for StoredString44 is needed exactly as written here in both lookups.
        /// </summary>
        [global::Android.Runtime.Register ("ᐟ")]
        public static string StoredString44 {
            get {
                // Once resolved, the ID is reused on every later get or set of StoredString44
                // without a further lookup.
                if (id_StoredString44 == IntPtr.Zero)
                    id_StoredString44 = JNIEnv.GetStaticFieldID (class_ref, "ᐟ", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString44);
                    // Ownership of the reference moves to GetString here, so the reference is not
                    // touched again afterwards.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString44 == IntPtr.Zero)
                    id_StoredString44 = JNIEnv.GetStaticFieldID (class_ref, "ᐟ", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField (class_ref, id_StoredString44, native_value);
                } finally {
                    // Released in finally so assignment failures do not leave the Java string's
                    // local reference alive.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// StoredString45 names its Java field only in this attribute and in the two lookup
        /// literals.
        /// </summary>
        [global::Android.Runtime.Register ("ᐠ")]
        public static string StoredString45 {
            get {
                // Either accessor may be first; both check and fill id_StoredString45 in the same
                // way.
                if (id_StoredString45 == IntPtr.Zero)
                    id_StoredString45 = JNIEnv.GetStaticFieldID (class_ref, "ᐠ", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString45);
                    // Each call builds a new managed string, so reading in a tight loop repeats
                    // the JNI work each time.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString45 == IntPtr.Zero)
                    id_StoredString45 = JNIEnv.GetStaticFieldID (class_ref, "ᐠ", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField (class_ref, id_StoredString45, native_value);
                } finally {
                    // One local reference is created per assignment and this line deletes it, on
                    // success or failure.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// The field name for StoredString46 is compared exactly by JNI, so it must match the Java
        /// declaration character for character.
        /// </summary>
        [global::Android.Runtime.Register ("ᐡ")]
        public static string StoredString46 {
            get {
                // Example: the first get of StoredString46 makes two JNI calls, the lookup and the
                // read; each later get makes only the read.
                if (id_StoredString46 == IntPtr.Zero)
                    id_StoredString46 = JNIEnv.GetStaticFieldID (class_ref, "ᐡ", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString46);
                    // GetString receives both the reference and the responsibility to release it.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString46 == IntPtr.Zero)
                    id_StoredString46 = JNIEnv.GetStaticFieldID (class_ref, "ᐡ", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    // Assigns the new Java string through the cached ID; this is the only line
                    // that changes the Java field.
                    JNIEnv.SetStaticField (class_ref, id_StoredString46, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// StoredString47 reads and writes one Java static String field through this binding name.
        /// </summary>
        [global::Android.Runtime.Register ("ᐣ")]
        public static string StoredString47 {
            get {
                // A lookup that throws leaves the cache at zero, so later calls try the lookup
                // again instead of using a bad ID.
                if (id_StoredString47 == IntPtr.Zero)
                    id_StoredString47 = JNIEnv.GetStaticFieldID (class_ref, "ᐣ", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString47);
                    // The returned managed string is a copy; changing the Java field later does
                    // not change it.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString47 == IntPtr.Zero)
                    id_StoredString47 = JNIEnv.GetStaticFieldID (class_ref, "ᐣ", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField (class_ref, id_StoredString47, native_value);
                } finally {
                    // Keeping this in finally means every exit from the setter frees the reference
                    // NewString created.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Binding name for StoredString48; it is not derived from anything else and must be kept
        /// in step by hand with both lookups.
        /// </summary>
        [global::Android.Runtime.Register ("ᐤ")]
        public static string StoredString48 {
            get {
                // The ID is cached per field, so resolving StoredString48 does not resolve any
                // other property's ID.
                if (id_StoredString48 == IntPtr.Zero)
                    id_StoredString48 = JNIEnv.GetStaticFieldID (class_ref, "ᐤ", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString48);
                    // Converting with TransferLocalRef keeps each read from leaving a local
                    // reference behind.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString48 == IntPtr.Zero)
                    id_StoredString48 = JNIEnv.GetStaticFieldID (class_ref, "ᐤ", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField (class_ref, id_StoredString48, native_value);
                } finally {
                    // Without this release, frequent assignments on one thread would accumulate
                    // local references.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// StoredString49 exposes the Java static field named here as a read-write string.
        /// </summary>
        [global::Android.Runtime.Register ("ᐧ")]
        public static string StoredString49 {
            get {
                // Trace: id_StoredString49 is read, found zero on first use, filled by
                // GetStaticFieldID, and is never zero again unless that call threw.
                if (id_StoredString49 == IntPtr.Zero)
                    id_StoredString49 = JNIEnv.GetStaticFieldID (class_ref, "ᐧ", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString49);
                    // Each read returns the field's current Java value as a new managed string.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString49 == IntPtr.Zero)
                    id_StoredString49 = JNIEnv.GetStaticFieldID (class_ref, "ᐧ", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField (class_ref, id_StoredString49, native_value);
                } finally {
                    // The Java field keeps the assigned string alive through its own reference, so
                    // this local one is released.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// The binding name for StoredString50 must equal the literal in the getter and setter
        /// lookups.
        /// </summary>
        [global::Android.Runtime.Register ("ᐨ")]
        public static string StoredString50 {
            get {
                // Because the cache is static, its first fill is shared by every later caller,
                // whichever thread makes the call.
                if (id_StoredString50 == IntPtr.Zero)
                    id_StoredString50 = JNIEnv.GetStaticFieldID (class_ref, "ᐨ", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString50);
                    // TransferLocalRef means GetString disposes of the JNI reference itself.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString50 == IntPtr.Zero)
                    id_StoredString50 = JNIEnv.GetStaticFieldID (class_ref, "ᐨ", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField (class_ref, id_StoredString50, native_value);
                } finally {
                    // The finally block ties the lifetime of native_value to this one setter call.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// StoredString51 binds to one Java static String field by the name in this attribute.
        /// </summary>
        [global::Android.Runtime.Register ("ᐩ")]
        public static string StoredString51 {
            get {
                // Example: setting StoredString51 three times makes one lookup, three NewString
                // calls and three deletes.
                if (id_StoredString51 == IntPtr.Zero)
                    id_StoredString51 = JNIEnv.GetStaticFieldID (class_ref, "ᐩ", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString51);
                    // There is no managed-side copy to keep in sync; the Java field is the only
                    // store.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString51 == IntPtr.Zero)
                    id_StoredString51 = JNIEnv.GetStaticFieldID (class_ref, "ᐩ", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField (class_ref, id_StoredString51, native_value);
                } finally {
                    // The local reference is released even when SetStaticField throws.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// The field name for StoredString52 appears here and twice below; edit all three together.
        /// </summary>
        [global::Android.Runtime.Register ("ᐪ")]
        public static string StoredString52 {
            get {
                // A nonzero id_StoredString52 means a lookup already succeeded, and the ID is
                // reused from then on.
                if (id_StoredString52 == IntPtr.Zero)
                    id_StoredString52 = JNIEnv.GetStaticFieldID (class_ref, "ᐪ", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString52);
                    // GetString takes over the reference, so nothing from this read is left for
                    // the getter to release.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString52 == IntPtr.Zero)
                    id_StoredString52 = JNIEnv.GetStaticFieldID (class_ref, "ᐪ", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField (class_ref, id_StoredString52, native_value);
                } finally {
                    // One delete per NewString keeps the write path from leaving lasting
                    // references.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// StoredString53 is a static binding; it needs no StaticStrings object and uses class_ref
        /// for the class.
        /// </summary>
        [global::Android.Runtime.Register ("ᑊ")]
        public static string StoredString53 {
            get {
                // Lookup failures surface as exceptions from this line, leaving the cache at zero
                // for a later retry.
                if (id_StoredString53 == IntPtr.Zero)
                    id_StoredString53 = JNIEnv.GetStaticFieldID (class_ref, "ᑊ", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString53);
                    // Each read is a fresh JNI call and a fresh managed string.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString53 == IntPtr.Zero)
                    id_StoredString53 = JNIEnv.GetStaticFieldID (class_ref, "ᑊ", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField (class_ref, id_StoredString53, native_value);
                } finally {
                    // Placed in finally so a throwing store still frees the reference created by
                    // NewString.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// The binding name for StoredString54 must name a static field declared as
        /// java.lang.String on the Java class.
        /// </summary>
        [global::Android.Runtime.Register ("ᒡ")]
        public static string StoredString54 {
            get {
                // Trace: first read resolves and caches id_StoredString54; a write afterwards
                // reuses it, and so does every read after that.
                if (id_StoredString54 == IntPtr.Zero)
                    id_StoredString54 = JNIEnv.GetStaticFieldID (class_ref, "ᒡ", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString54);
                    // TransferLocalRef hands the JNI reference to GetString, so the getter never
                    // deletes it.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString54 == IntPtr.Zero)
                    id_StoredString54 = JNIEnv.GetStaticFieldID (class_ref, "ᒡ", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField (class_ref, id_StoredString54, native_value);
                } finally {
                    // Releasing here, after the store, is safe because the field already holds its
                    // own reference.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// StoredString55 accesses the Java field named in this attribute and no other.
        /// </summary>
        [global::Android.Runtime.Register ("ᒢ")]
        public static string StoredString55 {
            get {
                // The cache check costs one comparison per call once the ID is known.
                if (id_StoredString55 == IntPtr.Zero)
                    id_StoredString55 = JNIEnv.GetStaticFieldID (class_ref, "ᒢ", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString55);
                    // The returned value is created from the Java field now; earlier reads are not
                    // reused.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString55 == IntPtr.Zero)
                    id_StoredString55 = JNIEnv.GetStaticFieldID (class_ref, "ᒢ", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField (class_ref, id_StoredString55, native_value);
                } finally {
                    // The finally block keeps every assignment from leaking the reference made by
                    // NewString.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// This field name and both lookup literals for StoredString56 must be exactly the same
        /// text.
        /// </summary>
        [global::Android.Runtime.Register ("ᒽ")]
        public static string StoredString56 {
            get {
                // If the Java class lacks this field, the lookup throws on every access and
                // id_StoredString56 stays zero.
                if (id_StoredString56 == IntPtr.Zero)
                    id_StoredString56 = JNIEnv.GetStaticFieldID (class_ref, "ᒽ", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString56);
                    // GetString owns the reference after this call and releases it.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString56 == IntPtr.Zero)
                    id_StoredString56 = JNIEnv.GetStaticFieldID (class_ref, "ᒽ", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField (class_ref, id_StoredString56, native_value);
                } finally {
                    // Each assignment creates and releases exactly one local reference.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// StoredString57 binds one static String field of util/h/xy/ae/b.
        /// </summary>
        [global::Android.Runtime.Register ("ᔇ")]
        public static string StoredString57 {
            get {
                // Example: get then set then get on StoredString57 makes a single lookup, in the
                // first get.
                if (id_StoredString57 == IntPtr.Zero)
                    id_StoredString57 = JNIEnv.GetStaticFieldID (class_ref, "ᔇ", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString57);
                    // Reads go to the Java field every time; there is no managed cache to become
                    // stale.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString57 == IntPtr.Zero)
                    id_StoredString57 = JNIEnv.GetStaticFieldID (class_ref, "ᔇ", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField (class_ref, id_StoredString57, native_value);
                } finally {
                    // Freed in finally regardless of how SetStaticField ends.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// The name here is the JNI field name for StoredString58; the lookups below must use the
        /// same string.
        /// </summary>
        [global::Android.Runtime.Register ("ᔈ")]
        public static string StoredString58 {
            get {
                // Both accessors share id_StoredString58, so one successful lookup serves them
                // both from then on.
                if (id_StoredString58 == IntPtr.Zero)
                    id_StoredString58 = JNIEnv.GetStaticFieldID (class_ref, "ᔈ", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString58);
                    // TransferLocalRef lets GetString release the reference once the copy is made.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString58 == IntPtr.Zero)
                    id_StoredString58 = JNIEnv.GetStaticFieldID (class_ref, "ᔈ", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField (class_ref, id_StoredString58, native_value);
                } finally {
                    // The field keeps its own reference, so dropping this local one leaves the
                    // stored string intact.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// StoredString59 is bound by the field name in this attribute.
        /// </summary>
        [global::Android.Runtime.Register ("ᕀ")]
        public static string StoredString59 {
            get {
                // Lookup is skipped whenever id_StoredString59 already holds a nonzero ID.
                if (id_StoredString59 == IntPtr.Zero)
                    id_StoredString59 = JNIEnv.GetStaticFieldID (class_ref, "ᕀ", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString59);
                    // A new managed string per read; the value matches the Java field at the
                    // moment of the call.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString59 == IntPtr.Zero)
                    id_StoredString59 = JNIEnv.GetStaticFieldID (class_ref, "ᕀ", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField (class_ref, id_StoredString59, native_value);
                } finally {
                    // Deletes the only reference this setter created, on every exit path.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// The binding name for StoredString60 must stay equal to the two lookup literals.
        /// </summary>
        [global::Android.Runtime.Register ("ᖮ")]
        public static string StoredString60 {
            get {
                // A throwing lookup leaves id_StoredString60 at zero, so the next access makes a
                // new attempt.
                if (id_StoredString60 == IntPtr.Zero)
                    id_StoredString60 = JNIEnv.GetStaticFieldID (class_ref, "ᖮ", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString60);
                    // GetString receives ownership of the local reference and releases it.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString60 == IntPtr.Zero)
                    id_StoredString60 = JNIEnv.GetStaticFieldID (class_ref, "ᖮ", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField (class_ref, id_StoredString60, native_value);
                } finally {
                    // Without this delete, each assignment would leave one live local reference on
                    // the calling thread.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// StoredString61 exposes one Java static String field as a read-write property.
        /// </summary>
        [global::Android.Runtime.Register ("ᗮ")]
        public static string StoredString61 {
            get {
                // Trace: the setter runs first, fills id_StoredString61, and the getter then finds
                // it nonzero.
                if (id_StoredString61 == IntPtr.Zero)
                    id_StoredString61 = JNIEnv.GetStaticFieldID (class_ref, "ᗮ", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString61);
                    // Each call returns the Java field's current value as a fresh managed string.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString61 == IntPtr.Zero)
                    id_StoredString61 = JNIEnv.GetStaticFieldID (class_ref, "ᗮ", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField (class_ref, id_StoredString61, native_value);
                } finally {
                    // The finally block frees native_value even if the store throws.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// This field name is passed to JNI unchanged for both accessors of StoredString62.
        /// </summary>
        [global::Android.Runtime.Register ("ᴵ")]
        public static string StoredString62 {
            get {
                // The cached ID is specific to this field and class and is kept for the rest of
                // the process.
                if (id_StoredString62 == IntPtr.Zero)
                    id_StoredString62 = JNIEnv.GetStaticFieldID (class_ref, "ᴵ", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString62);
                    // Passing TransferLocalRef means the getter itself does not free this
                    // reference.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString62 == IntPtr.Zero)
                    id_StoredString62 = JNIEnv.GetStaticFieldID (class_ref, "ᴵ", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField (class_ref, id_StoredString62, native_value);
                } finally {
                    // Deleting after the store is correct because the field now holds its own
                    // reference.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// StoredString63 reads and writes the Java field named here.
        /// </summary>
        [global::Android.Runtime.Register ("ᴶ")]
        public static string StoredString63 {
            get {
                // Example: reads only ever look up the ID once; after that, id_StoredString63 is
                // reused without another lookup.
                if (id_StoredString63 == IntPtr.Zero)
                    id_StoredString63 = JNIEnv.GetStaticFieldID (class_ref, "ᴶ", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString63);
                    // No managed cache: each read reaches the Java field.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString63 == IntPtr.Zero)
                    id_StoredString63 = JNIEnv.GetStaticFieldID (class_ref, "ᴶ", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField (class_ref, id_StoredString63, native_value);
                } finally {
                    // Releases the reference NewString created, on success and on failure.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// The binding name for StoredString64 must be copied exactly into both lookup calls.
        /// </summary>
        [global::Android.Runtime.Register ("ᴸ")]
        public static string StoredString64 {
            get {
                // Lookup failures are not cached; the zero value stays, and the next access
                // retries.
                if (id_StoredString64 == IntPtr.Zero)
                    id_StoredString64 = JNIEnv.GetStaticFieldID (class_ref, "ᴸ", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString64);
                    // GetString takes over the JNI reference here and releases it.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString64 == IntPtr.Zero)
                    id_StoredString64 = JNIEnv.GetStaticFieldID (class_ref, "ᴸ", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField (class_ref, id_StoredString64, native_value);
                } finally {
                    // Keeps each assignment from leaving a lasting local reference.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// StoredString65 binds to one static String field by this name.
        /// </summary>
        [global::Android.Runtime.Register ("ᵀ")]
        public static string StoredString65 {
            get {
                // The first access from either accessor fills id_StoredString65; later ones reuse
                // it.
                if (id_StoredString65 == IntPtr.Zero)
                    id_StoredString65 = JNIEnv.GetStaticFieldID (class_ref, "ᵀ", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString65);
                    // The returned string is a new managed copy of the Java field's value.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString65 == IntPtr.Zero)
                    id_StoredString65 = JNIEnv.GetStaticFieldID (class_ref, "ᵀ", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField (class_ref, id_StoredString65, native_value);
                } finally {
                    // Freed in finally so that a failing store does not leak the local reference.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// The field name for StoredString66 must match a java.lang.String static field on the Java
        /// class.
        /// </summary>
        [global::Android.Runtime.Register ("ᵋ")]
        public static string StoredString66 {
            get {
                // Trace: id_StoredString66 stays zero until the first successful lookup, then
                // keeps that ID from then on.
                if (id_StoredString66 == IntPtr.Zero)
                    id_StoredString66 = JNIEnv.GetStaticFieldID (class_ref, "ᵋ", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString66);
                    // TransferLocalRef hands ownership of the reference to GetString.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString66 == IntPtr.Zero)
                    id_StoredString66 = JNIEnv.GetStaticFieldID (class_ref, "ᵋ", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField (class_ref, id_StoredString66, native_value);
                } finally {
                    // The Java field holds its own reference, so deleting the local one leaves the
                    // value assigned.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// StoredString67 accesses the Java static field named here.
        /// </summary>
        [global::Android.Runtime.Register ("ᵌ")]
        public static string StoredString67 {
            get {
                // Both accessors guard the lookup with the same zero check on id_StoredString67.
                if (id_StoredString67 == IntPtr.Zero)
                    id_StoredString67 = JNIEnv.GetStaticFieldID (class_ref, "ᵌ", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString67);
                    // Each read makes a fresh JNI call and builds a fresh managed string.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString67 == IntPtr.Zero)
                    id_StoredString67 = JNIEnv.GetStaticFieldID (class_ref, "ᵌ", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField (class_ref, id_StoredString67, native_value);
                } finally {
                    // One NewString, one DeleteLocalRef per assignment.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// The binding name for StoredString68 appears here and in both lookups, and all three must
        /// agree.
        /// </summary>
        [global::Android.Runtime.Register ("ᵎ")]
        public static string StoredString68 {
            get {
                // A lookup that throws leaves the ID at zero, so no later call uses an invalid ID.
                if (id_StoredString68 == IntPtr.Zero)
                    id_StoredString68 = JNIEnv.GetStaticFieldID (class_ref, "ᵎ", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString68);
                    // GetString releases the transferred reference after copying the string.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString68 == IntPtr.Zero)
                    id_StoredString68 = JNIEnv.GetStaticFieldID (class_ref, "ᵎ", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField (class_ref, id_StoredString68, native_value);
                } finally {
                    // Placed in finally so the reference is released even when the store fails.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// StoredString69 binds one Java static String field.
        /// </summary>
        [global::Android.Runtime.Register ("ᵓ")]
        public static string StoredString69 {
            get {
                // Example: set once then read many times, and the lookup happens once, in the
                // setter.
                if (id_StoredString69 == IntPtr.Zero)
                    id_StoredString69 = JNIEnv.GetStaticFieldID (class_ref, "ᵓ", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString69);
                    // The read reflects the current Java value; no managed value is cached.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString69 == IntPtr.Zero)
                    id_StoredString69 = JNIEnv.GetStaticFieldID (class_ref, "ᵓ", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField (class_ref, id_StoredString69, native_value);
                } finally {
                    // Frees the local reference from NewString on every exit.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// The field name for StoredString70 is used verbatim by JNI in both accessors.
        /// </summary>
        [global::Android.Runtime.Register ("ᵔ")]
        public static string StoredString70 {
            get {
                // The cached ID is reused for every later access once set.
                if (id_StoredString70 == IntPtr.Zero)
                    id_StoredString70 = JNIEnv.GetStaticFieldID (class_ref, "ᵔ", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString70);
                    // TransferLocalRef moves responsibility for the reference to GetString.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString70 == IntPtr.Zero)
                    id_StoredString70 = JNIEnv.GetStaticFieldID (class_ref, "ᵔ", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField (class_ref, id_StoredString70, native_value);
                } finally {
                    // Releasing in finally keeps assignments from accumulating local references.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// StoredString71 exposes the Java field named in this attribute.
        /// </summary>
        [global::Android.Runtime.Register ("ᵕ")]
        public static string StoredString71 {
            get {
                // Either accessor may do the lookup; both store into id_StoredString71.
                if (id_StoredString71 == IntPtr.Zero)
                    id_StoredString71 = JNIEnv.GetStaticFieldID (class_ref, "ᵕ", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString71);
                    // Each read creates a new managed string from the Java value.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString71 == IntPtr.Zero)
                    id_StoredString71 = JNIEnv.GetStaticFieldID (class_ref, "ᵕ", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField (class_ref, id_StoredString71, native_value);
                } finally {
                    // Frees the Java string's local reference whether or not the store succeeded.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// The binding name for StoredString72 must equal both lookup literals exactly.
        /// </summary>
        [global::Android.Runtime.Register ("ᵗ")]
        public static string StoredString72 {
            get {
                // A failed lookup leaves the cache at zero for a retry on the next access.
                if (id_StoredString72 == IntPtr.Zero)
                    id_StoredString72 = JNIEnv.GetStaticFieldID (class_ref, "ᵗ", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString72);
                    // GetString owns and releases the reference from here on.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString72 == IntPtr.Zero)
                    id_StoredString72 = JNIEnv.GetStaticFieldID (class_ref, "ᵗ", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField (class_ref, id_StoredString72, native_value);
                } finally {
                    // The field keeps the string alive, so this local reference can be deleted.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// StoredString73 reads and writes the Java static field named here.
        /// </summary>
        [global::Android.Runtime.Register ("ᵙ")]
        public static string StoredString73 {
            get {
                // Trace: first access fills id_StoredString73 and later calls skip the lookup.
                if (id_StoredString73 == IntPtr.Zero)
                    id_StoredString73 = JNIEnv.GetStaticFieldID (class_ref, "ᵙ", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString73);
                    // Every read goes to the Java field; nothing is cached on the managed side.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString73 == IntPtr.Zero)
                    id_StoredString73 = JNIEnv.GetStaticFieldID (class_ref, "ᵙ", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField (class_ref, id_StoredString73, native_value);
                } finally {
                    // Deleted in finally so no local reference outlives the setter call.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// The field name for StoredString74 must match a String static field on util/h/xy/ae/b.
        /// </summary>
        [global::Android.Runtime.Register ("ᵛ")]
        public static string StoredString74 {
            get {
                // Once resolved, the ID is kept and reused for the rest of the process.
                if (id_StoredString74 == IntPtr.Zero)
                    id_StoredString74 = JNIEnv.GetStaticFieldID (class_ref, "ᵛ", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString74);
                    // TransferLocalRef lets GetString release the reference.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString74 == IntPtr.Zero)
                    id_StoredString74 = JNIEnv.GetStaticFieldID (class_ref, "ᵛ", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField (class_ref, id_StoredString74, native_value);
                } finally {
                    // One local reference is created and released per assignment.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// StoredString75 binds one Java static String field by this name.
        /// </summary>
        [global::Android.Runtime.Register ("ᵢ")]
        public static string StoredString75 {
            get {
                // Both accessors check and fill the same cached id_StoredString75.
                if (id_StoredString75 == IntPtr.Zero)
                    id_StoredString75 = JNIEnv.GetStaticFieldID (class_ref, "ᵢ", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString75);
                    // The returned managed string is newly built on each call.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString75 == IntPtr.Zero)
                    id_StoredString75 = JNIEnv.GetStaticFieldID (class_ref, "ᵢ", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField (class_ref, id_StoredString75, native_value);
                } finally {
                    // Frees native_value even if SetStaticField throws.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// The binding name for StoredString76 is used exactly as written in both lookups.
        /// </summary>
        [global::Android.Runtime.Register ("ᵣ")]
        public static string StoredString76 {
            get {
                // A lookup that throws leaves id_StoredString76 at zero, and the next call
                // retries.
                if (id_StoredString76 == IntPtr.Zero)
                    id_StoredString76 = JNIEnv.GetStaticFieldID (class_ref, "ᵣ", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString76);
                    // GetString takes ownership of the JNI reference and releases it.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString76 == IntPtr.Zero)
                    id_StoredString76 = JNIEnv.GetStaticFieldID (class_ref, "ᵣ", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField (class_ref, id_StoredString76, native_value);
                } finally {
                    // Deleting here does not clear the field, which holds its own reference.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// StoredString77 exposes the Java field named in this attribute.
        /// </summary>
        [global::Android.Runtime.Register ("ᵥ")]
        public static string StoredString77 {
            get {
                // Example: two gets and a set make one lookup, in whichever accessor runs first.
                if (id_StoredString77 == IntPtr.Zero)
                    id_StoredString77 = JNIEnv.GetStaticFieldID (class_ref, "ᵥ", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString77);
                    // Each read reflects the Java field at the time of the call.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString77 == IntPtr.Zero)
                    id_StoredString77 = JNIEnv.GetStaticFieldID (class_ref, "ᵥ", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField (class_ref, id_StoredString77, native_value);
                } finally {
                    // Released in finally on every path out of the setter.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// The field name for StoredString78 must be identical in this attribute and both lookups.
        /// </summary>
        [global::Android.Runtime.Register ("ι")]
        public static string StoredString78 {
            get {
                // The cache is shared by the getter and setter and is never reset.
                if (id_StoredString78 == IntPtr.Zero)
                    id_StoredString78 = JNIEnv.GetStaticFieldID (class_ref, "ι", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString78);
                    // TransferLocalRef hands the reference to GetString for release.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString78 == IntPtr.Zero)
                    id_StoredString78 = JNIEnv.GetStaticFieldID (class_ref, "ι", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField (class_ref, id_StoredString78, native_value);
                } finally {
                    // Keeps repeated assignments from building up local references.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// StoredString79 binds to one static String field by this name.
        /// </summary>
        [global::Android.Runtime.Register ("ⁱ")]
        public static string StoredString79 {
            get {
                // First use resolves and caches id_StoredString79; failures leave it zero.
                if (id_StoredString79 == IntPtr.Zero)
                    id_StoredString79 = JNIEnv.GetStaticFieldID (class_ref, "ⁱ", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString79);
                    // A new managed string is produced for every read.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString79 == IntPtr.Zero)
                    id_StoredString79 = JNIEnv.GetStaticFieldID (class_ref, "ⁱ", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField (class_ref, id_StoredString79, native_value);
                } finally {
                    // Frees the reference from NewString whether the store succeeds or throws.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// The field name for StoredString80 is passed to JNI exactly as written, so copy it
        /// unchanged into any edit.
        /// </summary>
        [global::Android.Runtime.Register ("יִ")]
        public static string StoredString80 {
            get {
                // Both accessors share id_StoredString80, so the lookup happens once for the pair.
                if (id_StoredString80 == IntPtr.Zero)
                    id_StoredString80 = JNIEnv.GetStaticFieldID (class_ref, "יִ", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString80);
                    // GetString releases the transferred local reference after copying.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString80 == IntPtr.Zero)
                    id_StoredString80 = JNIEnv.GetStaticFieldID (class_ref, "יִ", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField (class_ref, id_StoredString80, native_value);
                } finally {
                    // The Java field keeps its own reference, so the local one is released here.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// StoredString81 uses a field name distinct from StoredString80's; the two lookups must
        /// not be swapped.
        /// </summary>
        [global::Android.Runtime.Register ("יּ")]
        public static string StoredString81 {
            get {
                // Trace: id_StoredString81 is filled on first access and reused afterwards.
                if (id_StoredString81 == IntPtr.Zero)
                    id_StoredString81 = JNIEnv.GetStaticFieldID (class_ref, "יּ", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString81);
                    // Each read returns the Java field's current value as a fresh managed string.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString81 == IntPtr.Zero)
                    id_StoredString81 = JNIEnv.GetStaticFieldID (class_ref, "יּ", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField (class_ref, id_StoredString81, native_value);
                } finally {
                    // Freed in finally so a failing store does not leak it.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// The binding name for StoredString82 must match the two lookup literals exactly.
        /// </summary>
        [global::Android.Runtime.Register ("ﯨ")]
        public static string StoredString82 {
            get {
                // A thrown lookup leaves the cache at zero for a retry.
                if (id_StoredString82 == IntPtr.Zero)
                    id_StoredString82 = JNIEnv.GetStaticFieldID (class_ref, "ﯨ", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString82);
                    // TransferLocalRef gives GetString the reference and the duty to free it.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString82 == IntPtr.Zero)
                    id_StoredString82 = JNIEnv.GetStaticFieldID (class_ref, "ﯨ", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField (class_ref, id_StoredString82, native_value);
                } finally {
                    // One local reference created and released per assignment.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// StoredString83 exposes the Java static field named here.
        /// </summary>
        [global::Android.Runtime.Register ("ﹳ")]
        public static string StoredString83 {
            get {
                // Either accessor fills id_StoredString83 on first use; the other reuses it.
                if (id_StoredString83 == IntPtr.Zero)
                    id_StoredString83 = JNIEnv.GetStaticFieldID (class_ref, "ﹳ", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString83);
                    // No managed cache; every read reaches the Java field.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString83 == IntPtr.Zero)
                    id_StoredString83 = JNIEnv.GetStaticFieldID (class_ref, "ﹳ", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField (class_ref, id_StoredString83, native_value);
                } finally {
                    // Released on every exit path from the setter.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// The field name for StoredString84 is compared exactly against the Java class's fields.
        /// </summary>
        [global::Android.Runtime.Register ("ﹴ")]
        public static string StoredString84 {
            get {
                // Once set, id_StoredString84 is reused and never cleared.
                if (id_StoredString84 == IntPtr.Zero)
                    id_StoredString84 = JNIEnv.GetStaticFieldID (class_ref, "ﹴ", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString84);
                    // GetString takes over and releases the reference.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString84 == IntPtr.Zero)
                    id_StoredString84 = JNIEnv.GetStaticFieldID (class_ref, "ﹴ", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField (class_ref, id_StoredString84, native_value);
                } finally {
                    // The field's own reference keeps the stored string alive after this delete.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// StoredString85 binds one Java static String field.
        /// </summary>
        [global::Android.Runtime.Register ("ﹶ")]
        public static string StoredString85 {
            get {
                // Example: first read resolves the ID; later reads and writes skip the lookup.
                if (id_StoredString85 == IntPtr.Zero)
                    id_StoredString85 = JNIEnv.GetStaticFieldID (class_ref, "ﹶ", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString85);
                    // Each read builds a new managed string.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString85 == IntPtr.Zero)
                    id_StoredString85 = JNIEnv.GetStaticFieldID (class_ref, "ﹶ", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField (class_ref, id_StoredString85, native_value);
                } finally {
                    // Frees native_value even if the store throws.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// The binding name for StoredString86 must be the same text in all three places.
        /// </summary>
        [global::Android.Runtime.Register ("ﹸ")]
        public static string StoredString86 {
            get {
                // Lookup failures leave id_StoredString86 at zero, so the next access retries.
                if (id_StoredString86 == IntPtr.Zero)
                    id_StoredString86 = JNIEnv.GetStaticFieldID (class_ref, "ﹸ", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString86);
                    // TransferLocalRef hands the reference to GetString.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString86 == IntPtr.Zero)
                    id_StoredString86 = JNIEnv.GetStaticFieldID (class_ref, "ﹸ", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField (class_ref, id_StoredString86, native_value);
                } finally {
                    // Keeps each assignment from leaving a live local reference.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// StoredString87 exposes the Java field named in this attribute.
        /// </summary>
        [global::Android.Runtime.Register ("ﹺ")]
        public static string StoredString87 {
            get {
                // The cache is filled once and shared by both accessors.
                if (id_StoredString87 == IntPtr.Zero)
                    id_StoredString87 = JNIEnv.GetStaticFieldID (class_ref, "ﹺ", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString87);
                    // Each read reflects the current Java value.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString87 == IntPtr.Zero)
                    id_StoredString87 = JNIEnv.GetStaticFieldID (class_ref, "ﹺ", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField (class_ref, id_StoredString87, native_value);
                } finally {
                    // Released in finally on success and failure alike.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// The field name for StoredString88 must match a String static field on the Java class.
        /// </summary>
        [global::Android.Runtime.Register ("ﹾ")]
        public static string StoredString88 {
            get {
                // Trace: id_StoredString88 starts at zero and holds the looked-up ID after the
                // first successful access.
                if (id_StoredString88 == IntPtr.Zero)
                    id_StoredString88 = JNIEnv.GetStaticFieldID (class_ref, "ﹾ", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString88);
                    // GetString owns and frees the transferred reference.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString88 == IntPtr.Zero)
                    id_StoredString88 = JNIEnv.GetStaticFieldID (class_ref, "ﹾ", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField (class_ref, id_StoredString88, native_value);
                } finally {
                    // The field holds its own reference, so deleting this one keeps the value.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// StoredString89 binds one Java static String field by this name.
        /// </summary>
        [global::Android.Runtime.Register ("ｰ")]
        public static string StoredString89 {
            get {
                // Either accessor may run the lookup first; both store into id_StoredString89.
                if (id_StoredString89 == IntPtr.Zero)
                    id_StoredString89 = JNIEnv.GetStaticFieldID (class_ref, "ｰ", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString89);
                    // A fresh managed string per read; nothing is cached.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString89 == IntPtr.Zero)
                    id_StoredString89 = JNIEnv.GetStaticFieldID (class_ref, "ｰ", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField (class_ref, id_StoredString89, native_value);
                } finally {
                    // Frees the local reference from NewString on every exit.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// The binding name for StoredString90 must equal both lookup literals.
        /// </summary>
        [global::Android.Runtime.Register ("ﾞ")]
        public static string StoredString90 {
            get {
                // A thrown lookup leaves the ID at zero for a later retry.
                if (id_StoredString90 == IntPtr.Zero)
                    id_StoredString90 = JNIEnv.GetStaticFieldID (class_ref, "ﾞ", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString90);
                    // TransferLocalRef lets GetString release the reference.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString90 == IntPtr.Zero)
                    id_StoredString90 = JNIEnv.GetStaticFieldID (class_ref, "ﾞ", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField (class_ref, id_StoredString90, native_value);
                } finally {
                    // One NewString, one delete, per assignment.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// StoredString91 is the last binding; like the rest, its name must match the lookup
        /// literals and a String static field on the Java class.
        /// </summary>
        [global::Android.Runtime.Register ("ﾟ")]
        public static string StoredString91 {
            get {
                // First access resolves id_StoredString91; every later one reuses it.
                if (id_StoredString91 == IntPtr.Zero)
                    id_StoredString91 = JNIEnv.GetStaticFieldID (class_ref, "ﾟ", "Ljava/lang/String;");
                try {
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_StoredString91);
                    // Each read returns the Java field's current value as a new managed string.
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            set {
                if (id_StoredString91 == IntPtr.Zero)
                    id_StoredString91 = JNIEnv.GetStaticFieldID (class_ref, "ﾟ", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField (class_ref, id_StoredString91, native_value);
                } finally {
                    // Released in finally so no local reference outlives the setter.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Java class handle passed to every lookup and field access above. It is read through
        /// _members on each call rather than stored in a field; _members is a static readonly
        /// field, so its initializer runs before this getter first reads it.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

		/// <summary>
		/// Hands the shared _members table to the Java.Lang.Object base, so base-class member
		/// access resolves against util/h/xy/ae/b.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the Java.Lang.Object base the class handle that this binding corresponds to, taken
		/// from the same _members table as class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass: the type _members was built with, which is
		/// StaticStrings.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object reference; transfer tells the base constructor whether to
		/// take over the reference or leave it with the caller.
		/// </summary>
		internal StaticStrings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Registers this as the binding for the Java no-argument constructor, whose JNI signature
		/// is ()V.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe StaticStrings () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so a nonzero Handle here means the object is
			// already bound to a Java instance, and creating a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Starts creating the Java object with the ()V constructor; because the class is
			// sealed, GetType() here is always StaticStrings.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef lets SetHandle take over the local reference returned by
			// StartCreateInstance. The handle must be set before FinishCreateInstance runs, so
			// these three steps stay in this order.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Finishes the creation begun by StartCreateInstance for the same ()V signature, on
			// the object whose handle was just set.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Single member table behind class_ref, the three overrides and the constructor. Its Java
		/// class name must equal the one in the class Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("util/h/xy/ae/b", typeof (StaticStrings));

		/// <summary>
		/// Cached JNI field IDs, one per property, each read and written only by that property's
		/// two accessors. IntPtr.Zero, the default, marks an ID not yet looked up.
		/// </summary>
		static IntPtr id_StoredString01;
		static IntPtr id_StoredString02;
		static IntPtr id_StoredString03;
		static IntPtr id_StoredString04;
		static IntPtr id_StoredString05;
		static IntPtr id_StoredString06;
		static IntPtr id_StoredString07;
		static IntPtr id_StoredString08;
		static IntPtr id_StoredString09;
		static IntPtr id_StoredString10;
		static IntPtr id_StoredString11;
		static IntPtr id_StoredString12;
		static IntPtr id_StoredString13;
		static IntPtr id_StoredString14;
		static IntPtr id_StoredString15;
		static IntPtr id_StoredString16;
		static IntPtr id_StoredString17;
		static IntPtr id_StoredString18;
		static IntPtr id_StoredString19;
		static IntPtr id_StoredString20;
		static IntPtr id_StoredString21;
		static IntPtr id_StoredString22;
		static IntPtr id_StoredString23;
		static IntPtr id_StoredString24;
		static IntPtr id_StoredString25;
		static IntPtr id_StoredString26;
		static IntPtr id_StoredString27;
		static IntPtr id_StoredString28;
		static IntPtr id_StoredString29;
		static IntPtr id_StoredString30;
		/// <summary>
		/// No code in the class resets any of these IDs, so once a lookup succeeds its result is
		/// reused for the rest of the process.
		/// </summary>
		static IntPtr id_StoredString31;
		static IntPtr id_StoredString32;
		static IntPtr id_StoredString33;
		static IntPtr id_StoredString34;
		static IntPtr id_StoredString35;
		static IntPtr id_StoredString36;
		static IntPtr id_StoredString37;
		static IntPtr id_StoredString38;
		static IntPtr id_StoredString39;
		static IntPtr id_StoredString40;
		static IntPtr id_StoredString41;
		static IntPtr id_StoredString42;
		static IntPtr id_StoredString43;
		static IntPtr id_StoredString44;
		static IntPtr id_StoredString45;
		static IntPtr id_StoredString46;
		static IntPtr id_StoredString47;
		static IntPtr id_StoredString48;
		static IntPtr id_StoredString49;
		static IntPtr id_StoredString50;
		static IntPtr id_StoredString51;
		static IntPtr id_StoredString52;
		static IntPtr id_StoredString53;
		static IntPtr id_StoredString54;
		static IntPtr id_StoredString55;
		static IntPtr id_StoredString56;
		static IntPtr id_StoredString57;
		static IntPtr id_StoredString58;
		static IntPtr id_StoredString59;
		static IntPtr id_StoredString60;
		static IntPtr id_StoredString61;
		static IntPtr id_StoredString62;
		static IntPtr id_StoredString63;
		static IntPtr id_StoredString64;
		static IntPtr id_StoredString65;
		static IntPtr id_StoredString66;
		static IntPtr id_StoredString67;
		static IntPtr id_StoredString68;
		static IntPtr id_StoredString69;
		static IntPtr id_StoredString70;
		static IntPtr id_StoredString71;
		static IntPtr id_StoredString72;
		static IntPtr id_StoredString73;
		static IntPtr id_StoredString74;
		static IntPtr id_StoredString75;
		static IntPtr id_StoredString76;
		static IntPtr id_StoredString77;
		static IntPtr id_StoredString78;
		static IntPtr id_StoredString79;
		static IntPtr id_StoredString80;
		static IntPtr id_StoredString81;
		static IntPtr id_StoredString82;
		static IntPtr id_StoredString83;
		static IntPtr id_StoredString84;
		static IntPtr id_StoredString85;
		static IntPtr id_StoredString86;
		static IntPtr id_StoredString87;
		static IntPtr id_StoredString88;
		static IntPtr id_StoredString89;
		static IntPtr id_StoredString90;
		/// <summary>
		/// The last cached ID, for StoredString91; like the others, it stays zero until its
		/// property is first used successfully.
		/// </summary>
		static IntPtr id_StoredString91;
	}
}
