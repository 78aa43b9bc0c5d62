// Stand-in for java.util.AbstractCollection: a collection of Java objects whose elements can be
// copied out into an array.
using System;
using Android.Runtime;

namespace Java.Util
{
    [Register("java/util/AbstractCollection", DoNotGenerateAcw = true)]
    public abstract class AbstractCollection : Java.Lang.Object
    {
        protected AbstractCollection()
        {
        }

        protected AbstractCollection(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public abstract int Size();

        public abstract Java.Lang.Object[] ToArray();
    }
}
