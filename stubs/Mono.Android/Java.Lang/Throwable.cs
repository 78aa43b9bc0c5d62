// Stand-in for Xamarin.Android's Java.Lang.Throwable: a Java exception, thrown and caught as a
// .NET exception, and the managed peer of its Java instance like Java.Lang.Object.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    [Register("java/lang/Throwable", DoNotGenerateAcw = true)]
    public class Throwable : System.Exception, IJavaObject, IJavaPeerable
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Throwable", typeof (Throwable));

        IntPtr handle;

        public Throwable()
        {
            handle = JavaHost.NewInstanceFor(this);
        }

        public Throwable(string message) : base(message)
        {
            handle = JavaHost.NewInstanceFor(this);
            JavaHost.SetField(handle, "detailMessage", message);
        }

        public Throwable(string message, Throwable cause) : base(message, cause)
        {
            handle = JavaHost.NewInstanceFor(this);
            JavaHost.SetField(handle, "detailMessage", message);
        }

        public Throwable(IntPtr handle, JniHandleOwnership transfer)
        {
            SetHandle(handle, transfer);
        }

        public IntPtr Handle => handle;

        public JniObjectReference PeerReference => new JniObjectReference(handle, JniObjectReferenceType.Global);

        public virtual JniPeerMembers JniPeerMembers => _members;

        protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected virtual Type ThresholdType => _members.ManagedPeerType;

        /// <summary>The Java message: getMessage of the class's stand-in, else the detail message given at creation.</summary>
        public override string Message
            => JavaHost.Call(this, null, "getMessage", "()Ljava/lang/String;", Array.Empty<object>()) as string
               ?? JavaHost.GetField(handle, "detailMessage") as string
               ?? base.Message;

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            handle = value;
            JavaHost.Bind(this, value);
        }

        /// <summary>The Java instance of a throwable, seen as a plain Java object (004's bindings cast to it).</summary>
        public static explicit operator Object(Throwable value)
            => value == null ? null : new Object(value.Handle, JniHandleOwnership.DoNotTransfer);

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
    }
}
