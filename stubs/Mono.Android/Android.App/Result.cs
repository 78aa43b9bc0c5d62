// Stand-in for Xamarin.Android's Android.App.Result: an activity's result code.
namespace Android.App
{
    public enum Result
    {
        Canceled = 0,
        FirstUser = 1,
        Ok = -1,
    }
}
