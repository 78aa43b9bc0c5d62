// Stand-in for Android's android.widget.TextView (Mono.Android): its text (plain and formatted), hint,
// colors and input settings, with the text-change events and watchers. Host: setting Text is the
// user typing.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Text;
using Android.Text.Method;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Java.Lang;

namespace Android.Widget
{
    [Register("android/widget/TextView", DoNotGenerateAcw = true)]
    public class TextView : View
    {
        ICharSequence formatted = new Java.Lang.String("");
        readonly List<ITextWatcher> watchers = new List<ITextWatcher>();

        public TextView(Context context) : base(context)
        {
        }

        public TextView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public TextView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        public TextView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
        }

        protected TextView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public event EventHandler<TextChangedEventArgs> BeforeTextChanged;

        public event EventHandler<TextChangedEventArgs> TextChanged;

        public event EventHandler<AfterTextChangedEventArgs> AfterTextChanged;

        public event EventHandler<EditorActionEventArgs> EditorAction;

        public string Text {
            get => formatted?.ToString() ?? "";
            set => SetText(value == null ? null : new Java.Lang.String(value), BufferType.Normal);
        }

        public ICharSequence TextFormatted {
            get => formatted;
            set => SetText(value, BufferType.Normal);
        }

        public void SetText(string text, BufferType type) => Text = text;

        public void SetText(ICharSequence text, BufferType type)
        {
            var before = formatted?.ToString() ?? "";
            var after = text?.ToString() ?? "";
            var old = formatted;
            var sequence = (ICharSequence) (old ?? new Java.Lang.String(before));
            foreach (var w in watchers.ToArray())
                w.BeforeTextChanged(sequence, 0, before.Length, after.Length);
            BeforeTextChanged?.Invoke(this, new TextChangedEventArgs(before, 0, before.Length, after.Length));
            formatted = this is EditText ? (ICharSequence) new SpannableStringBuilder(text ?? new Java.Lang.String("")) : (text ?? new Java.Lang.String(""));
            OnTextChanged(formatted, 0, before.Length, after.Length);
            foreach (var w in watchers.ToArray())
                w.OnTextChanged(formatted, 0, before.Length, after.Length);
            TextChanged?.Invoke(this, new TextChangedEventArgs(after, 0, before.Length, after.Length));
            var editable = formatted as IEditable ?? new SpannableStringBuilder(formatted);
            foreach (var w in watchers.ToArray())
                w.AfterTextChanged(editable);
            AfterTextChanged?.Invoke(this, new AfterTextChangedEventArgs(editable));
        }

        public void SetText(int resid) => Text = Resources.GetString(resid);

        public void SetText(char[] text, int start, int len) => Text = new string(text, start, len);

        protected virtual void OnTextChanged(ICharSequence text, int start, int lengthBefore, int lengthAfter)
        {
        }

        public void Append(string text) => Text = Text + text;

        public void Append(ICharSequence text) => Text = Text + text?.ToString();

        public int Length() => Text.Length;

        public void AddTextChangedListener(ITextWatcher watcher) => watchers.Add(watcher);

        public void RemoveTextChangedListener(ITextWatcher watcher) => watchers.Remove(watcher);

        public IEditable EditableText => formatted as IEditable;

        public string Hint {
            get => HintFormatted?.ToString();
            set => HintFormatted = value == null ? null : new Java.Lang.String(value);
        }

        public ICharSequence HintFormatted { get; set; }

        public void SetHint(int resid) => Hint = Resources.GetString(resid);

        public string Error {
            get => ErrorFormatted?.ToString();
            set => ErrorFormatted = value == null ? null : new Java.Lang.String(value);
        }

        public ICharSequence ErrorFormatted { get; set; }

        public void SetError(string error, Drawable icon) => Error = error;

        public ColorStateList TextColors { get; private set; } = ColorStateList.ValueOf(Color.Black);

        public int CurrentTextColor => TextColors.DefaultColor;

        public void SetTextColor(Color color) => TextColors = ColorStateList.ValueOf(color);

        public void SetTextColor(ColorStateList colors) => TextColors = colors;

        public void SetHintTextColor(Color color)
        {
        }

        public void SetLinkTextColor(Color color)
        {
        }

        public float TextSize { get; set; } = 14f * 2.625f;

        public void SetTextSize(ComplexUnitType unit, float size) => TextSize = TypedValue.ApplyDimension(unit, size, Resources.DisplayMetrics);

        public Typeface Typeface { get; set; }

        public void SetTypeface(Typeface tf) => Typeface = tf;

        public void SetTypeface(Typeface tf, TypefaceStyle style) => Typeface = Typeface.Create(tf, style);

        public void SetTextAppearance(int resId)
        {
        }

        public void SetTextAppearance(Context context, int resId)
        {
        }

        public GravityFlags Gravity { get; set; }

        public PaintFlags PaintFlags { get; set; }

        public Paint Paint { get; } = new Paint();

        public InputTypes InputType { get; set; } = InputTypes.ClassText;

        public ImeAction ImeOptions { get; set; }

        public ITransformationMethod TransformationMethod { get; set; }

        public IMovementMethod MovementMethod { get; set; }

        public bool LinksClickable { get; set; } = true;

        public int AutoLinkMask { get; set; }

        public TextUtils.TruncateAt Ellipsize { get; set; }

        public int MaxLines { get; set; } = int.MaxValue;

        public int LineCount => Text.Split('\n').Length;

        public void SetLines(int lines) => MaxLines = lines;

        public void SetMaxLines(int maxLines) => MaxLines = maxLines;

        public void SetSingleLine(bool singleLine) => MaxLines = singleLine ? 1 : int.MaxValue;

        public void SetMaxEms(int maxEms)
        {
        }

        public void SetMinEms(int minEms)
        {
        }

        public void SetLineSpacing(float add, float mult)
        {
        }

        public void SetAllCaps(bool allCaps)
        {
        }

        public IInputFilter[] GetFilters() => filters;

        public void SetFilters(IInputFilter[] value) => filters = value ?? new IInputFilter[0];

        IInputFilter[] filters = new IInputFilter[0];

        public int SelectionStart { get; protected set; }

        public int SelectionEnd { get; protected set; }

        public Drawable[] GetCompoundDrawables() => compound;

        Drawable[] compound = new Drawable[4];

        public void SetCompoundDrawablesWithIntrinsicBounds(Drawable left, Drawable top, Drawable right, Drawable bottom)
            => compound = new[] { left, top, right, bottom };

        public void SetCompoundDrawablesWithIntrinsicBounds(int left, int top, int right, int bottom)
            => compound = new[] { D(left), D(top), D(right), D(bottom) };

        public void SetCompoundDrawables(Drawable left, Drawable top, Drawable right, Drawable bottom)
            => compound = new[] { left, top, right, bottom };

        public void SetCompoundDrawablesRelativeWithIntrinsicBounds(int start, int top, int end, int bottom)
            => compound = new[] { D(start), D(top), D(end), D(bottom) };

        public int CompoundDrawablePadding { get; set; }

        public int TotalPaddingLeft => PaddingLeft + (compound[0] != null ? CompoundDrawablePadding + System.Math.Max(0, compound[0].IntrinsicWidth) : 0);

        public int TotalPaddingRight => PaddingRight + (compound[2] != null ? CompoundDrawablePadding + System.Math.Max(0, compound[2].IntrinsicWidth) : 0);

        public int TotalPaddingTop => PaddingTop;

        public int TotalPaddingBottom => PaddingBottom;

        Drawable D(int id) => id == 0 ? null : Resources.GetDrawable(id);

        /// <summary>Host: the user presses the keyboard's action key.</summary>
        public void OnEditorAction(ImeAction actionCode)
        {
            var e = new EditorActionEventArgs(false, actionCode, null);
            EditorAction?.Invoke(this, e);
            editorActionListener?.OnEditorAction(this, actionCode, null);
        }

        IOnEditorActionListener editorActionListener;

        public void SetOnEditorActionListener(IOnEditorActionListener l) => editorActionListener = l;

        [Register("android/widget/TextView$OnEditorActionListener", "", "Android.Widget.TextView/IOnEditorActionListenerInvoker")]
        public interface IOnEditorActionListener : IJavaObject
        {
            bool OnEditorAction(TextView v, [GeneratedEnum] ImeAction actionId, KeyEvent e);
        }

        public class EditorActionEventArgs : EventArgs
        {
            public EditorActionEventArgs(bool handled, ImeAction actionId, KeyEvent e)
            {
                Handled = handled;
                ActionId = actionId;
                Event = e;
            }

            public bool Handled { get; set; }

            public ImeAction ActionId { get; }

            public KeyEvent Event { get; }
        }

        public enum BufferType
        {
            Normal = 0,
            Spannable = 1,
            Editable = 2,
        }
    }
}
