using Android.OS;
using Android.Text;

namespace DradaDor.Droid.Helpers.CustomPinInput
{
    /// <summary>
    /// Span over the PIN digit just typed, which PinCharSequence shows in clear; it removes itself
    /// from the text after VisibleMilliseconds, masking the digit again.
    /// </summary>
    public class PinVisible : Java.Lang.Object
    {
        private const long VisibleMilliseconds = 1500;

        private ISpannable _text;
        private CustomPasswordTransformationMethod _transformationMethod;

        public PinVisible(ISpannable text, CustomPasswordTransformationMethod transformationMethod)
        {
            _text = text;
            _transformationMethod = transformationMethod;

            new Handler(Looper.MainLooper).PostDelayed(Hide, VisibleMilliseconds);
        }

        private void Hide()
        {
            _text?.RemoveSpan(this);
            _text = null;
            _transformationMethod = null;
        }
    }
}
