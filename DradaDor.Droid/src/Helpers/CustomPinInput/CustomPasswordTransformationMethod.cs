/*
 * Masks PIN input like a password field while leaving the most recently typed digit visible.
 * OnTextChanged marks a single newly typed character with a PinVisible span,
 * GetTransformationFormatted wraps the text in a PinCharSequence for display, and OnFocusChanged
 * records focus so no character stays shown once the field loses it.
 */
using System;
using Android.Graphics;
using Android.Runtime;
using Android.Text;
using Android.Text.Method;
using Android.Views;
using Java.Lang;

namespace DradaDor.Droid.Helpers.CustomPinInput
{
    public class CustomPasswordTransformationMethod : PasswordTransformationMethod
    {
        private bool _focused;

        public override ICharSequence GetTransformationFormatted(ICharSequence source, View view)
        {
            if (source is ISpannable spannable)
            {
                // Remove the last spans for system's password transformation
                foreach (var o in spannable.GetSpans(0, spannable.Length(), Class.FromType(typeof(Java.Lang.Object))))
                    spannable.RemoveSpan(o);

                // The view span set next is zero-length at index 0, so it tags the text without
                // covering any character.
                RemoveVisibleSpans(spannable);

                // Keep a span to be able to track back the changes
                spannable.SetSpan(view, 0, 0, SpanTypes.ExclusiveInclusive);
            }

            return new PinCharSequence(source);
        }

        public override void OnTextChanged(ICharSequence s, int start, int before, int count)
        {
            if (s is ISpannable source)
            {
                var spans = source.GetSpans(0, s.Length(), Class.FromType(typeof(Java.Lang.Object)));

                if (spans.Length == 0)
                    return;

                var lastSpan = spans[^1];

                if (lastSpan == null)
                    return;

                if (count <= 0)
                    return;

                // Remove spans only after some text has been written
                RemoveVisibleSpans(source);

                // If only one character was entered
                if (count == 1)
                {
                    // Example: typing a digit at index 3 of a field now holding 4 characters gives
                    // start 3 and end 4, so only that digit is marked visible; a paste of several
                    // characters has count above 1 and leaves everything masked.
                    var end = start + count;
                    var length = source.Length();

                    // Show last pin character
                    if (start < length && end <= length)
                        source.SetSpan(new PinVisible(source, this), start, end, SpanTypes.ExclusiveExclusive);

                    if (!_focused)
                        RemoveVisibleSpans(source);
                }
            }
        }

        /// <summary>
        /// Removes every PinVisible span so no character remains unmasked; called before marking a
        /// new digit and whenever focus is lost.
        /// </summary>
        private void RemoveVisibleSpans(ISpannable sp)
        {
            foreach (var o in sp.GetSpans(0, sp.Length(), Class.FromType(typeof(PinVisible))))
                sp.RemoveSpan(o as PinVisible);
        }

        public override void OnFocusChanged(
            View view,
            ICharSequence sourceText,
            bool focused,
            [GeneratedEnum] FocusSearchDirection direction,
            Rect previouslyFocusedRect)
        {
            // Stored so OnTextChanged can hide at once a digit typed while the field is not
            // focused.
            _focused = focused;
            if (!focused)
                if (sourceText is ISpannable source)
                    RemoveVisibleSpans(source);
        }
    }
}
