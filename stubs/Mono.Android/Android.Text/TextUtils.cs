// Stand-in for Android's android.text TextUtils, InputType and InputFilter (Mono.Android).
using System;
using Android.Runtime;
using Java.Lang;

namespace Android.Text
{
    public static class TextUtils
    {
        public static bool IsEmpty(string str) => string.IsNullOrEmpty(str);

        public static bool IsEmpty(ICharSequence str) => string.IsNullOrEmpty(str?.ToString());

        public enum TruncateAt
        {
            Start = 0,
            Middle = 1,
            End = 2,
            Marquee = 3,
        }
    }

    [Flags]
    public enum InputTypes
    {
        Null = 0,
        ClassText = 1,
        ClassNumber = 2,
        ClassPhone = 3,
        ClassDatetime = 4,
        TextVariationEmailAddress = 32,
        TextVariationPassword = 128,
        TextVariationVisiblePassword = 144,
        TextVariationPersonName = 96,
        TextVariationPostalAddress = 112,
        TextFlagCapSentences = 16384,
        TextFlagCapWords = 8192,
        TextFlagCapCharacters = 4096,
        TextFlagNoSuggestions = 524288,
        TextFlagMultiLine = 131072,
        NumberFlagDecimal = 8192,
        NumberFlagSigned = 4096,
        NumberVariationPassword = 16,
    }

    [Register("android/text/InputFilter", "", "Android.Text.IInputFilterInvoker")]
    public interface IInputFilter : IJavaObject
    {
        ICharSequence FilterFormatted(ICharSequence source, int start, int end, ISpanned dest, int dstart, int dend);
    }

    [Register("android/text/InputFilter$LengthFilter", DoNotGenerateAcw = true)]
    public class InputFilterLengthFilter : Java.Lang.Object, IInputFilter
    {
        public InputFilterLengthFilter(int max)
        {
            Max = max;
        }

        public int Max { get; }

        public ICharSequence FilterFormatted(ICharSequence source, int start, int end, ISpanned dest, int dstart, int dend) => null;
    }
}

namespace Android.Text.Method
{
    using System;
    using Android.Runtime;
    using Android.Text;
    using Java.Lang;

    [Register("android/text/method/TransformationMethod", "", "Android.Text.Method.ITransformationMethodInvoker")]
    public interface ITransformationMethod : IJavaObject
    {
    }

    [Register("android/text/method/MovementMethod", "", "Android.Text.Method.IMovementMethodInvoker")]
    public interface IMovementMethod : IJavaObject
    {
    }

    [Register("android/text/method/PasswordTransformationMethod", DoNotGenerateAcw = true)]
    public class PasswordTransformationMethod : Java.Lang.Object, ITransformationMethod, ITextWatcher
    {
        public PasswordTransformationMethod()
        {
        }

        protected PasswordTransformationMethod(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public static PasswordTransformationMethod Instance { get; } = new PasswordTransformationMethod();

        /// <summary>The text as shown: one dot a character.</summary>
        public virtual ICharSequence GetTransformationFormatted(ICharSequence source, Android.Views.View view)
            => new Java.Lang.String(new string('\u2022', source?.ToString().Length ?? 0));

        public virtual void BeforeTextChanged(ICharSequence s, int start, int count, int after)
        {
        }

        public virtual void OnTextChanged(ICharSequence s, int start, int before, int count)
        {
        }

        public virtual void AfterTextChanged(IEditable s)
        {
        }

        public virtual void OnFocusChanged(Android.Views.View view, ICharSequence sourceText, bool focused, [GeneratedEnum] Android.Views.FocusSearchDirection direction, Android.Graphics.Rect previouslyFocusedRect)
        {
        }
    }

    [Register("android/text/method/HideReturnsTransformationMethod", DoNotGenerateAcw = true)]
    public class HideReturnsTransformationMethod : Java.Lang.Object, ITransformationMethod
    {
        public static HideReturnsTransformationMethod Instance { get; } = new HideReturnsTransformationMethod();
    }

    [Register("android/text/method/LinkMovementMethod", DoNotGenerateAcw = true)]
    public class LinkMovementMethod : Java.Lang.Object, IMovementMethod
    {
        public static LinkMovementMethod Instance { get; } = new LinkMovementMethod();
    }

    [Register("android/text/method/ScrollingMovementMethod", DoNotGenerateAcw = true)]
    public class ScrollingMovementMethod : Java.Lang.Object, IMovementMethod
    {
    }
}
