// Stand-in for Android's android.text TextWatcher, Editable, Spannable and spans (Mono.Android):
// text with style ranges kept as plain objects.
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Lang;

namespace Android.Text
{
    [Register("android/text/TextWatcher", "", "Android.Text.ITextWatcherInvoker")]
    public interface ITextWatcher : IJavaObject
    {
        void AfterTextChanged(IEditable s);

        void BeforeTextChanged(ICharSequence s, int start, int count, int after);

        void OnTextChanged(ICharSequence s, int start, int before, int count);
    }

    public class TextChangedEventArgs : EventArgs
    {
        public TextChangedEventArgs(IEnumerable<char> text, int start, int beforeCount, int afterCount)
        {
            Text = text;
            Start = start;
            BeforeCount = beforeCount;
            AfterCount = afterCount;
        }

        public IEnumerable<char> Text { get; }

        public int Start { get; }

        public int BeforeCount { get; }

        public int AfterCount { get; }
    }

    public class AfterTextChangedEventArgs : EventArgs
    {
        public AfterTextChangedEventArgs(IEditable editable)
        {
            Editable = editable;
        }

        public IEditable Editable { get; }
    }

    [Register("android/text/Spanned", "", "Android.Text.ISpannedInvoker")]
    public interface ISpanned : ICharSequence
    {
        int GetSpanStart(Java.Lang.Object tag);

        int GetSpanEnd(Java.Lang.Object tag);

        Java.Lang.Object[] GetSpans(int start, int end, Java.Lang.Class type);
    }

    [Register("android/text/Spannable", "", "Android.Text.ISpannableInvoker")]
    public interface ISpannable : ISpanned
    {
        void SetSpan(Java.Lang.Object what, int start, int end, [GeneratedEnum] SpanTypes flags);

        void RemoveSpan(Java.Lang.Object what);
    }

    [Register("android/text/Editable", "", "Android.Text.IEditableInvoker")]
    public interface IEditable : ISpannable
    {
        IEditable Append(ICharSequence text);

        IEditable Append(string text);

        void Clear();

        IEditable Replace(int st, int en, ICharSequence text);

        int Length();
    }

    [Flags]
    public enum SpanTypes
    {
        Composing = 256,
        ExclusiveExclusive = 33,
        ExclusiveInclusive = 34,
        InclusiveExclusive = 17,
        InclusiveInclusive = 18,
        Paragraph = 51,
        PointMark = 34,
        MarkPoint = 17,
        User = -16777216,
        Priority = 16711680,
    }

    /// <summary>Text with its spans: SpannableString, SpannableStringBuilder and EditText's content.</summary>
    [Register("android/text/SpannableStringInternal", DoNotGenerateAcw = true)]
    public abstract class SpannableText : Java.Lang.Object, ISpannable
    {
        protected readonly System.Text.StringBuilder text = new System.Text.StringBuilder();
        protected readonly List<(Java.Lang.Object what, int start, int end, SpanTypes flags)> spans = new List<(Java.Lang.Object, int, int, SpanTypes)>();

        protected SpannableText(string value)
        {
            text.Append(value ?? "");
        }

        public void SetSpan(Java.Lang.Object what, int start, int end, [GeneratedEnum] SpanTypes flags)
        {
            RemoveSpan(what);
            spans.Add((what, start, end, flags));
        }

        public void RemoveSpan(Java.Lang.Object what) => spans.RemoveAll(s => ReferenceEquals(s.what, what));

        public int GetSpanStart(Java.Lang.Object tag) => spans.Find(s => ReferenceEquals(s.what, tag)).what == null ? -1 : spans.Find(s => ReferenceEquals(s.what, tag)).start;

        public int GetSpanEnd(Java.Lang.Object tag) => spans.Find(s => ReferenceEquals(s.what, tag)).what == null ? -1 : spans.Find(s => ReferenceEquals(s.what, tag)).end;

        public Java.Lang.Object[] GetSpans(int start, int end, Java.Lang.Class type)
            => spans.FindAll(s => s.start < end && s.end > start && (type == null || type.Type.IsInstanceOfType(s.what))).ConvertAll(s => s.what).ToArray();

        /// <summary>The spans, for the host.</summary>
        public IReadOnlyList<(Java.Lang.Object what, int start, int end, SpanTypes flags)> Spans => spans;

        public int Length() => text.Length;

        public char CharAt(int index) => text[index];

        public override string ToString() => text.ToString();
    }

    [Register("android/text/SpannableString", DoNotGenerateAcw = true)]
    public class SpannableString : SpannableText
    {
        public SpannableString(string source) : base(source)
        {
        }

        public SpannableString(ICharSequence source) : base(source?.ToString())
        {
        }

        public static SpannableString ValueOf(string source) => new SpannableString(source);
    }

    [Register("android/text/SpannableStringBuilder", DoNotGenerateAcw = true)]
    public class SpannableStringBuilder : SpannableText, IEditable
    {
        public SpannableStringBuilder() : base("")
        {
        }

        public SpannableStringBuilder(string text) : base(text)
        {
        }

        public SpannableStringBuilder(ICharSequence text) : base(text?.ToString())
        {
            if (text is SpannableText s)
                spans.AddRange(s.Spans);
        }

        public SpannableStringBuilder Append(string value)
        {
            text.Append(value);
            return this;
        }

        public SpannableStringBuilder Append(ICharSequence value)
        {
            var offset = text.Length;
            text.Append(value?.ToString());
            if (value is SpannableText s)
                foreach (var span in s.Spans)
                    spans.Add((span.what, span.start + offset, span.end + offset, span.flags));
            return this;
        }

        public SpannableStringBuilder Append(ICharSequence value, Java.Lang.Object what, [GeneratedEnum] SpanTypes flags)
        {
            var start = text.Length;
            text.Append(value?.ToString());
            spans.Add((what, start, text.Length, flags));
            return this;
        }

        public SpannableStringBuilder Append(string value, Java.Lang.Object what, [GeneratedEnum] SpanTypes flags)
            => Append(new Java.Lang.String(value), what, flags);

        IEditable IEditable.Append(ICharSequence value) => Append(value);

        IEditable IEditable.Append(string value) => Append(value);

        public void Clear()
        {
            text.Clear();
            spans.Clear();
        }

        public IEditable Replace(int st, int en, ICharSequence value)
        {
            text.Remove(st, en - st);
            text.Insert(st, value?.ToString() ?? "");
            return this;
        }
    }
}
