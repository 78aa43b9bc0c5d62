// Stand-in for Xamarin.Android's JniHandleOwnership: what a wrapper does with the handle it gets.
namespace Android.Runtime
{
    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1,
        TransferGlobalRef = 2,
    }
}
