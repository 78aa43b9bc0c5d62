// Stand-in for Xamarin.Android's JavaList: a java.util.ArrayList held by the host, seen as IList.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Android.Runtime
{
    [Register("java/util/ArrayList", DoNotGenerateAcw = true)]
    public class JavaList : Java.Lang.Object, IList
    {
        internal readonly List<object> items;

        public JavaList()
        {
            items = new List<object>();
        }

        public JavaList(IEnumerable items) : this()
        {
            if (items != null)
                foreach (var item in items)
                    this.items.Add(JavaHost.ToJava(item));
        }

        public JavaList(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
            var value = JavaHost.ToManaged(handle);
            items = value is JavaList list ? list.items : new List<object>();
            if (value is Array array)
                foreach (var item in array)
                    items.Add(item);
        }

        public static IList FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle == IntPtr.Zero)
                return null;
            return JavaHost.ToManaged(handle) as JavaList ?? new JavaList(handle, transfer);
        }

        public static IntPtr ToLocalJniHandle(IList items)
        {
            if (items == null)
                return IntPtr.Zero;
            return (items as JavaList ?? new JavaList(items)).Handle;
        }

        public int Count => items.Count;

        public bool IsFixedSize => false;

        public bool IsReadOnly => false;

        public bool IsSynchronized => false;

        public object SyncRoot => items;

        object IList.this [int index] {
            get => items [index];
            set => items [index] = JavaHost.ToJava(value);
        }

        public int Add(object value)
        {
            items.Add(JavaHost.ToJava(value));
            return items.Count - 1;
        }

        public void Clear() => items.Clear();

        public bool Contains(object value) => items.Contains(JavaHost.ToJava(value));

        public int IndexOf(object value) => items.IndexOf(JavaHost.ToJava(value));

        public void Insert(int index, object value) => items.Insert(index, JavaHost.ToJava(value));

        public void Remove(object value) => items.Remove(JavaHost.ToJava(value));

        public void RemoveAt(int index) => items.RemoveAt(index);

        public void CopyTo(Array array, int index)
        {
            for (int k = 0; k < items.Count; k++)
                array.SetValue(items [k], index + k);
        }

        public IEnumerator GetEnumerator() => items.GetEnumerator();
    }

    [Register("java/util/ArrayList", DoNotGenerateAcw = true)]
    public class JavaList<T> : JavaList, IList<T>
    {
        public JavaList()
        {
        }

        public JavaList(IEnumerable<T> items) : base(items)
        {
        }

        public JavaList(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public static new IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle == IntPtr.Zero)
                return null;
            return JavaHost.ToManaged(handle) as IList<T> ?? new JavaList<T>(handle, transfer);
        }

        public static IntPtr ToLocalJniHandle(IList<T> items)
        {
            if (items == null)
                return IntPtr.Zero;
            return (items as JavaList ?? new JavaList<T>(items)).Handle;
        }

        public T this [int index] {
            get => JavaHost.As<T>(items [index]);
            set => items [index] = JavaHost.ToJava(value);
        }

        public void Add(T item) => items.Add(JavaHost.ToJava(item));

        public bool Contains(T item) => items.Contains(JavaHost.ToJava(item));

        public int IndexOf(T item) => items.IndexOf(JavaHost.ToJava(item));

        public void Insert(int index, T item) => items.Insert(index, JavaHost.ToJava(item));

        public bool Remove(T item) => items.Remove(JavaHost.ToJava(item));

        public void CopyTo(T[] array, int arrayIndex)
        {
            for (int k = 0; k < items.Count; k++)
                array [arrayIndex + k] = this [k];
        }

        public new IEnumerator<T> GetEnumerator()
        {
            for (int k = 0; k < items.Count; k++)
                yield return this [k];
        }
    }
}
