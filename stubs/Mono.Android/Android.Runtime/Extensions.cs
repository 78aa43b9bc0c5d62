// Stand-in for Xamarin.Android's Android.Runtime.Extensions: JavaCast, a checked cast between peers.
namespace Android.Runtime
{
    public static class Extensions
    {
        public static TResult JavaCast<TResult>(this IJavaObject instance) where TResult : class, IJavaObject
        {
            if (instance == null || instance is TResult same)
                return (TResult) instance;
            return JavaHost.GetObject<TResult>(instance.Handle);
        }
    }
}
