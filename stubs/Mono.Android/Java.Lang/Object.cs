// Stand-in for Xamarin.Android's Java.Lang.Object: the managed peer of a Java instance in the
// host's handle table. A peer made on the managed side gets a new Java instance of its class.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    [Register("java/lang/Object", DoNotGenerateAcw = true)]
    public class Object : IJavaObject, IJavaPeerable, IDisposable
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Object", typeof (Object));

        IntPtr handle;

        public Object()
        {
            handle = JavaHost.NewInstanceFor(this);
        }

        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            SetHandle(handle, transfer);
        }

        public IntPtr Handle => handle;

        public JniObjectReference PeerReference => new JniObjectReference(handle, JniObjectReferenceType.Global);

        public virtual JniPeerMembers JniPeerMembers => _members;

        protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected virtual Type ThresholdType => _members.ManagedPeerType;

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            handle = value;
            JavaHost.Bind(this, value);
        }

        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
            => JavaHost.GetObject<T>(handle);

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
            => JavaHost.GetObject<T>(handle);

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (handle != IntPtr.Zero) {
                JavaHost.Unbind(this, handle);
                handle = IntPtr.Zero;
            }
        }

        public override string ToString()
        {
            var text = JavaHost.Call(this, null, "toString", "()Ljava/lang/String;", Array.Empty<object>()) as string;
            return text ?? $"{JavaHost.JniNameOf(GetType())?.Replace('/', '.') ?? GetType().FullName}@{handle.ToInt64():x}";
        }

        public override bool Equals(object obj)
            => ReferenceEquals(this, obj) || (handle != IntPtr.Zero && obj is IJavaObject other && other.Handle == handle);

        public override int GetHashCode() => handle.GetHashCode();

        public static implicit operator Object(bool value) => new Boolean(value);

        public static implicit operator Object(int value) => new Integer(value);

        public static implicit operator Object(string value) => value == null ? null : new String(value);

        // The explicit conversions of Xamarin.Android: a boxed Java value back to its .NET form.
        public static explicit operator int(Object value)
            => value == null ? throw new NullReferenceException() : JavaHost.Primitive<int>(JavaHost.Get(value.Handle));

        public static explicit operator string(Object value)
            => value == null ? null : JavaHost.Get(value.Handle) as string ?? value.ToString();

        public static explicit operator string[](Object value)
            => value == null ? null : JavaHost.Get(value.Handle) switch {
                string[] strings => strings,
                System.Collections.IEnumerable items => System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(System.Linq.Enumerable.Cast<object>(items), item => item?.ToString())),
                _ => null,
            };
    }
}
