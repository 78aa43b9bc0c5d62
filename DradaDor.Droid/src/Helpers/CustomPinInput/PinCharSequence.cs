using System.Text;
using Android.Text;
using Java.Lang;

namespace DradaDor.Droid.Helpers.CustomPinInput
{
    /// <summary>
    /// The PIN as shown: one dot a digit, except the digits under a PinVisible span, shown in
    /// clear. It is read from the source each time, so it follows the typing.
    /// </summary>
    public class PinCharSequence : Object, ICharSequence
    {
        private const char Dot = '\u2022';

        private readonly ICharSequence _source;

        public PinCharSequence(ICharSequence source)
        {
            _source = source;
        }

        public override string ToString()
        {
            var text = _source?.ToString() ?? string.Empty;
            var shown = new StringBuilder(new string(Dot, text.Length));

            if (_source is ISpanned spanned)
            {
                foreach (var span in spanned.GetSpans(0, text.Length, Class.FromType(typeof(PinVisible))))
                {
                    var start = spanned.GetSpanStart(span);
                    var end = spanned.GetSpanEnd(span);
                    for (var i = System.Math.Max(start, 0); i < end && i < text.Length; i++)
                        shown[i] = text[i];
                }
            }

            return shown.ToString();
        }
    }
}
