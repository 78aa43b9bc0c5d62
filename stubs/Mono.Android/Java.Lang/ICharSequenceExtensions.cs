// Stand-in for Xamarin.Android's CharSequence.length() on Java.Lang.ICharSequence: the number of
// characters of the sequence's text.
namespace Java.Lang
{
    public static class ICharSequenceExtensions
    {
        public static int Length(this ICharSequence sequence) => sequence?.ToString()?.Length ?? 0;
    }
}
