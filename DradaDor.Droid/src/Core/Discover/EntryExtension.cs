/*
 * Turns an EditText's right compound drawable into a clear button. GetCompoundDrawables returns
 * left, top, right and bottom, so index 2 is the right one. AddCancel hides it with alpha 0, shows
 * it again while there is text, and clears the text when it is tapped. RemoveCancel detaches the
 * text handler and tap action.
 */
using Android.Graphics.Drawables;
using Android.Widget;
using System;
using System.Linq;
using Android.Text;
using Android.Views;

namespace DradaDor.Droid.Core.Discover
{
    public static class EntryExtension
    {
        public static void OnRightDrawableClicked(this EditText editText, Action<EditText> click)
        {
            // Replaces any touch listener already set on the EditText.
            editText.SetOnTouchListener(new RightDrawableTouchListener(click));
        }

        public static void AddCancel(this EditText editText)
        {
            Drawable[] drawables = editText.GetCompoundDrawables();
            // Without a right drawable, nothing is attached and the field behaves as before.
            if (drawables?[2] != null)
            {
                drawables[2].Alpha = 0;
                editText.TextChanged += EditText_TextChanged;
                editText.OnRightDrawableClicked(Cancel);
            }
        }

        public static void RemoveCancel(this EditText editText)
        {
            editText.TextChanged -= EditText_TextChanged;
            // Passing null installs a listener that still consumes touches on the right strip but
            // does nothing. The drawable keeps whatever alpha it had.
            editText.OnRightDrawableClicked(null);
        }

        private static void Cancel(EditText editText)
        {
            editText.Text = string.Empty;
        }

        private static void EditText_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
        {
            if (sender is EditText editText)
            {
                Drawable[] drawables = editText.GetCompoundDrawables();
                if (drawables?[2] != null)
                {
                    // Alpha 0 makes the drawable invisible while keeping its space, and 255 makes
                    // it fully opaque.
                    if (e?.Text == null || !e.Text.Any())
                    {
                        drawables[2].Alpha = 0;
                    }
                    else
                    {
                        drawables[2].Alpha = 255;
                    }
                }
            }
        }
    }
}
