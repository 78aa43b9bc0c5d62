// Stand-in for Xamarin.Android's JNIEnv: the JNI calls the bindings make, answered by the host's
// handle table (JavaHost). Strings and arrays round-trip; method and field ids are table entries.
using System;
using Java.Interop;

namespace Android.Runtime
{
    public static class JNIEnv
    {
        // ---- references ----

        public static void DeleteLocalRef(IntPtr jobject) => JavaHost.Delete(jobject);

        public static IntPtr NewGlobalRef(IntPtr jobject) => jobject;

        public static void DeleteGlobalRef(IntPtr jobject)
        {
        }

        public static IntPtr ToLocalJniHandle(IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;

        // ---- strings ----

        public static IntPtr NewString(string text) => JavaHost.Add(text);

        public static string GetString(IntPtr value, JniHandleOwnership transfer)
        {
            var managed = JavaHost.ToManaged(value);
            if (transfer == JniHandleOwnership.TransferLocalRef)
                DeleteLocalRef(value);
            return managed?.ToString();
        }

        // ---- arrays ----

        public static IntPtr NewArray<T>(T[] array) => array == null ? IntPtr.Zero : JavaHost.Add(array.Clone());

        public static Array GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
        {
            var source = JavaHost.Get(array_ptr) as Array;
            if (transfer == JniHandleOwnership.TransferLocalRef)
                DeleteLocalRef(array_ptr);
            if (source == null)
                return null;
            var result = Array.CreateInstance(element_type ?? source.GetType().GetElementType(), source.Length);
            Copy(source, result);
            return result;
        }

        public static T[] GetArray<T>(IntPtr array_ptr) => (T[]) GetArray(array_ptr, JniHandleOwnership.DoNotTransfer, typeof (T));

        public static void CopyArray<T>(T[] src, IntPtr dest)
        {
            if (src != null && JavaHost.Get(dest) is Array target)
                Copy(src, target);
        }

        public static void CopyArray<T>(IntPtr src, T[] dest)
        {
            if (dest != null && JavaHost.Get(src) is Array source)
                Copy(source, dest);
        }

        static void Copy(Array source, Array target)
        {
            var type = target.GetType().GetElementType();
            for (int k = 0; k < Math.Min(source.Length, target.Length); k++)
                target.SetValue(JavaHost.As(source.GetValue(k), type), k);
        }

        // ---- classes and instances ----

        public static IntPtr FindClass(string classname) => JavaHost.Class(classname.Replace('.', '/')).Handle;

        public static IntPtr FindClass(string classname, ref IntPtr cachedJniClassHandle)
        {
            if (cachedJniClassHandle == IntPtr.Zero)
                cachedJniClassHandle = FindClass(classname);
            return cachedJniClassHandle;
        }

        public static IntPtr GetObjectClass(IntPtr jobject)
        {
            return JavaHost.Get(jobject) is JavaInstance instance ? instance.Class.Handle
                : JavaHost.Get(jobject) is string ? FindClass("java/lang/String") : IntPtr.Zero;
        }

        public static bool IsInstanceOf(IntPtr obj, IntPtr clazz) => JavaHost.IsInstanceOf(obj, clazz);

        public static string GetClassNameFromInstance(IntPtr jobject)
        {
            var value = JavaHost.Get(jobject);
            var name = value is JavaInstance instance ? instance.Class.Name : value?.GetType().FullName;
            return name?.Replace('/', '.');
        }

        public static IntPtr StartCreateInstance(Type type, string jniCtorSignature, params JValue[] parms)
            => JavaHost.NewInstance(JavaHost.Class(JavaHost.JniNameOf(type) ?? "java/lang/Object")).Handle;

        public static unsafe IntPtr StartCreateInstance(Type type, string jniCtorSignature, JValue* constructorParameters)
            => JavaHost.NewInstance(JavaHost.Class(JavaHost.JniNameOf(type) ?? "java/lang/Object")).Handle;

        public static IntPtr StartCreateInstance(string jniClassName, string jniCtorSignature, params JValue[] parms)
            => JavaHost.NewInstance(JavaHost.Class(jniClassName)).Handle;

        public static unsafe IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
            => JavaHost.NewInstance(JavaHost.Get(jclass) as JavaClass ?? JavaHost.Class("java/lang/Object")).Handle;

        public static IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
            => JavaHost.NewInstance(JavaHost.Get(jclass) as JavaClass ?? JavaHost.Class("java/lang/Object")).Handle;

        public static unsafe void FinishCreateInstance(IntPtr instance, string jniCtorSignature, params JValue[] parms)
        {
            fixed (JValue* p = parms)
                Construct(instance, null, jniCtorSignature, p);
        }

        public static unsafe void FinishCreateInstance(IntPtr instance, string jniCtorSignature, JValue* constructorParameters)
            => Construct(instance, null, jniCtorSignature, constructorParameters);

        public static unsafe void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
            => Construct(instance, JavaHost.Get(constructorId) as JavaMember, null, constructorParameters);

        public static unsafe void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
        {
            fixed (JValue* p = constructorParameters)
                Construct(instance, JavaHost.Get(constructorId) as JavaMember, null, p);
        }

        static unsafe void Construct(IntPtr instance, JavaMember ctor, string signature, JValue* parms)
        {
            signature = ctor?.Signature ?? signature ?? "()V";
            var member = new JavaMember { Class = (JavaHost.Get(instance) as JavaInstance)?.Class, Name = "<init>", Signature = signature };
            JavaHost.CallOn(instance, member, JavaHost.Arguments(signature, (JniArgumentValue*) parms));
        }

        // ---- member ids ----

        public static IntPtr GetMethodID(IntPtr kls, string name, string signature) => Member(kls, name, signature);

        public static IntPtr GetStaticMethodID(IntPtr jclass, string name, string signature) => Member(jclass, name, signature);

        public static IntPtr GetFieldID(IntPtr jclass, string name, string sig) => Member(jclass, name, sig);

        public static IntPtr GetStaticFieldID(IntPtr jclass, string name, string sig) => Member(jclass, name, sig);

        static IntPtr Member(IntPtr cls, string name, string signature)
            => JavaHost.Add(new JavaMember { Class = JavaHost.Get(cls) as JavaClass, Name = name, Signature = signature });

        // ---- calls ----

        static unsafe object Call(IntPtr jobject, IntPtr jmethod, JValue* parms)
        {
            var member = JavaHost.Get(jmethod) as JavaMember;
            return JavaHost.CallOn(jobject, member, JavaHost.Arguments(member?.Signature ?? "()V", (JniArgumentValue*) parms));
        }

        static unsafe object Call(IntPtr jobject, IntPtr jmethod, JValue[] parms)
        {
            fixed (JValue* p = parms)
                return Call(jobject, jmethod, p);
        }

        public static unsafe IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => JavaHost.ToHandle(Call(jobject, jmethod, parms));
        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) => JavaHost.ToHandle(Call(jobject, jmethod, parms));

        public static unsafe void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => Call(jobject, jmethod, parms);
        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) => Call(jobject, jmethod, parms);

        public static unsafe bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => JavaHost.Primitive<bool>(Call(jobject, jmethod, parms));
        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) => JavaHost.Primitive<bool>(Call(jobject, jmethod, parms));

        public static unsafe sbyte CallByteMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => JavaHost.Primitive<sbyte>(Call(jobject, jmethod, parms));
        public static sbyte CallByteMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) => JavaHost.Primitive<sbyte>(Call(jobject, jmethod, parms));

        public static unsafe double CallDoubleMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => JavaHost.Primitive<double>(Call(jobject, jmethod, parms));
        public static double CallDoubleMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) => JavaHost.Primitive<double>(Call(jobject, jmethod, parms));

        public static unsafe IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => JavaHost.ToHandle(Call(IntPtr.Zero, jmethod, parms));
        public static IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) => JavaHost.ToHandle(Call(IntPtr.Zero, jmethod, parms));

        // ---- static fields ----

        public static IntPtr GetStaticObjectField(IntPtr jclass, IntPtr jfieldID)
        {
            var field = JavaHost.Get(jfieldID) as JavaMember;
            var cls = JavaHost.Get(jclass) as JavaClass ?? field?.Class;
            return cls == null || field == null ? IntPtr.Zero : JavaHost.ToHandle(JavaHost.GetStatic(cls, field.Name, field.Signature));
        }

        public static void SetStaticField(IntPtr jclass, IntPtr jfieldID, IntPtr val) => SetStatic(jclass, jfieldID, JavaHost.ToManaged(val));
        public static void SetStaticField(IntPtr jclass, IntPtr jfieldID, bool val) => SetStatic(jclass, jfieldID, val);
        public static void SetStaticField(IntPtr jclass, IntPtr jfieldID, int val) => SetStatic(jclass, jfieldID, val);
        public static void SetStaticField(IntPtr jclass, IntPtr jfieldID, long val) => SetStatic(jclass, jfieldID, val);

        static void SetStatic(IntPtr jclass, IntPtr jfieldID, object value)
        {
            var field = JavaHost.Get(jfieldID) as JavaMember;
            var cls = JavaHost.Get(jclass) as JavaClass ?? field?.Class;
            if (cls != null && field != null)
                JavaHost.SetStatic(cls, field.Name, value);
        }
    }
}
