/*
 * A TextView with an extra highlighted drawable state and an optional highlighted text style. When
 * built from XML, it reads a highlightedStyle reference and takes the text size and font family
 * from that style. It then sets the regular font from FontHelper and records the resulting normal
 * font and size. Setting Highlighted switches between the two sets of size and font and refreshes
 * the drawable state, so selectors that use state_highlighted change with it.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using DradaDor.Droid.Helpers;
using Android.Views;
using AndroidX.Core.Content.Resources;
using Android.Widget;

namespace DradaDor.Droid.Controls
{
    public class TextViewWithCustomStates : TextView
    {
        private const int UnknownedRessource = -1;
        private const int DefaultHighlightedTextSize = 16;
        /// <summary>
        /// Merged into the drawable state while highlighted.
        /// </summary>
        private readonly int[] HighlightedState = { Resource.Attribute.state_highlighted };
        
        private readonly int _highlightedStyleResId;
        private readonly int _highlightedTextSize;

        private Typeface _highlightedTypeface;
        private bool _highlighted;
        private readonly float _normalTextSize;
        private readonly Typeface _normalTypeface;

        public bool Highlighted
        {
            // Setting Highlighted changes the style and refreshes the drawable state so selectors
            // pick up state_highlighted.
            get => _highlighted; set
            {
                _highlighted = value;
                UpdateStyle();
                RefreshDrawableState();
            }
        }

        public TextViewWithCustomStates(Context context) : base(context) { }

        /// <summary>
        /// Only this constructor reads the highlight style and records the normal font and size;
        /// the other constructors leave those fields at their defaults.
        /// </summary>
        public TextViewWithCustomStates(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            var styledAttributes = context.Theme.ObtainStyledAttributes(attrs, Resource.Styleable.HighlightedStyle, 0, 0);
            try
            {
                var highlightedStyleResId = styledAttributes.GetResourceId(Resource.Styleable.HighlightedStyle_highlightedStyle, UnknownedRessource);
                _highlightedStyleResId = highlightedStyleResId;
                int[] textAppearanceAttrs =
                {
                    Android.Resource.Attribute.TextSize,
                    Android.Resource.Attribute.FontFamily
                };
                // Reads the two attributes from the referenced style itself: index 0 is the size
                // and index 1 the font family, in array order.
                styledAttributes = context.Theme.ObtainStyledAttributes(_highlightedStyleResId, textAppearanceAttrs);
                // Pixel size; the default of 16 is a raw pixel count and is not scaled.
                _highlightedTextSize = styledAttributes.GetDimensionPixelSize(0, DefaultHighlightedTextSize);
                SetTypeface(FontHelper.UbuntuRegular(context), TypefaceStyle.Normal);
                // Captured after the FontHelper font is set, so turning the highlight off restores
                // that font rather than the one from XML.
                _normalTypeface = Typeface;
                _normalTextSize = TextSize;

                // TypedArray.GetFont exists only from API 26; older versions resolve the font
                // resource id through ResourcesCompat instead.
                if (Build.VERSION.SdkInt >= BuildVersionCodes.O)
                {
                    _highlightedTypeface = styledAttributes.GetFont(1);
                }
                else
                {
                    var fontFamilyId = styledAttributes.GetResourceId(1, UnknownedRessource);
                    if (fontFamilyId != UnknownedRessource)
                    {
                        _highlightedTypeface = ResourcesCompat.GetFont(context, fontFamilyId);
                    }
                }
            }
            finally
            {
                styledAttributes.Recycle();
            }
        }

        public TextViewWithCustomStates(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

        public TextViewWithCustomStates(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes) { }

        protected TextViewWithCustomStates(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        protected override int[] OnCreateDrawableState(int extraSpace)
        {
            if (_highlighted)
            {
                // One extra slot is requested so MergeDrawableStates has room for
                // state_highlighted.
                var states = base.OnCreateDrawableState(extraSpace + 1);
                MergeDrawableStates(states, HighlightedState);
                return states;
            }

            return base.OnCreateDrawableState(extraSpace);
        }

        private void UpdateStyle()
        {
            // Without a highlight style, only the drawable state changes; the size and font stay
            // as they are.
            if (_highlightedStyleResId == UnknownedRessource)
            {
                return;
            }

            // Turning the highlight off restores the normal size and font captured at construction.
            if (!_highlighted)
            {
                if (_normalTypeface != null)
                {
                    SetTextSize(ComplexUnitType.Px, _normalTextSize);
                    SetTypeface(_normalTypeface, TypefaceStyle.Normal);
                }
                return;
            }

            // The size is set in pixels to match the value read with GetDimensionPixelSize.
            SetTextSize(ComplexUnitType.Px, _highlightedTextSize);

            // If no highlight font was resolved, highlighted text keeps its current font and
            // changes size only.
            if (_highlightedTypeface != null)
            {
                SetTypeface(_highlightedTypeface, TypefaceStyle.Normal);
            }
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            if (disposing)
            {
                _highlightedTypeface = null;
            }
        }
    }
}
