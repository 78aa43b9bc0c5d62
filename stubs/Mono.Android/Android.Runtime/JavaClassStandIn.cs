// Stand-in hook of the Android host: the behaviour of a Java class that stands in for a jar absent
// here. A device-side stand-in registers one per Java class; the JNI layer sends it the calls made
// on that class and its instances.
using System;
using System.Collections.Concurrent;

namespace Android.Runtime
{
    public abstract class JavaClassStandIn
    {
        static readonly ConcurrentDictionary<string, JavaClassStandIn> standIns = new ConcurrentDictionary<string, JavaClassStandIn>();

        public static void Register(string jniClassName, JavaClassStandIn standIn)
        {
            standIns [jniClassName] = standIn;
        }

        internal static JavaClassStandIn For(string jniClassName)
        {
            return jniClassName != null && standIns.TryGetValue(jniClassName, out var standIn) ? standIn : null;
        }

        /// <summary>
        /// Answers one call. <paramref name="self"/> is the managed peer (null for a static
        /// method), <paramref name="name"/> is "&lt;init&gt;" for a constructor, and the arguments and
        /// the result are managed values: strings, arrays, boxed primitives and peers. A null result
        /// reads as Java null, 0 or false.
        /// </summary>
        public abstract object Invoke(object self, string name, string signature, object[] args);
    }
}
