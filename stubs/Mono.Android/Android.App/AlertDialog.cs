// Stand-in for Android's android.app.AlertDialog and its Builder (Mono.Android): a title, message,
// optional items or view, and up to three buttons that run their handler and dismiss the dialog.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Android.App
{
    [Register("android/app/AlertDialog", DoNotGenerateAcw = true)]
    public class AlertDialog : Dialog
    {
        readonly Dictionary<DialogButtonType, Button> buttons = new Dictionary<DialogButtonType, Button>();

        protected AlertDialog(Context context) : base(context)
        {
        }

        protected AlertDialog(Context context, int themeResId) : base(context, themeResId)
        {
        }

        public string Message { get; private set; }

        public View View { get; private set; }

        public IReadOnlyList<string> Items { get; private set; }

        EventHandler<DialogClickEventArgs> itemHandler;

        public void SetMessage(Java.Lang.ICharSequence message) => Message = message?.ToString();

        public void SetMessage(string message) => Message = message;

        public void SetView(View view) => View = view;

        /// <summary>A shown dialog's own view is attached to the dialog's window, as Android does.</summary>
        public override void Show()
        {
            base.Show();
            if (View != null && View.AttachedWindow == null && View.Parent == null) {
                View.AttachedWindow = Window;
                ViewGroup.AttachTree(View);
            }
        }

        public override void Dismiss()
        {
            base.Dismiss();
            if (View != null && View.AttachedWindow == Window) {
                ViewGroup.DetachTree(View);
                View.AttachedWindow = null;
            }
        }

        public void SetButton(int whichButton, string text, EventHandler<DialogClickEventArgs> handler)
        {
            var which = (DialogButtonType) whichButton;
            var button = new Button(Context) { Text = text };
            button.Click += (s, e) => {
                handler?.Invoke(this, new DialogClickEventArgs(whichButton));
                Dismiss();
            };
            buttons[which] = button;
        }

        public void SetButton(int whichButton, Java.Lang.ICharSequence text, EventHandler<DialogClickEventArgs> handler) => SetButton(whichButton, text?.ToString(), handler);

        /// <summary>The button (DialogButtonType as int), once the dialog is shown; null if it has none.</summary>
        public Button GetButton(int whichButton) => IsShowing && buttons.TryGetValue((DialogButtonType) whichButton, out var b) ? b : null;

        /// <summary>Host: the buttons the dialog has, by type.</summary>
        public IReadOnlyDictionary<DialogButtonType, Button> Buttons => buttons;

        /// <summary>Host: picks item <paramref name="which"/> of a list dialog.</summary>
        public void ClickItem(int which)
        {
            itemHandler?.Invoke(this, new DialogClickEventArgs(which));
            Dismiss();
        }

        public class Builder : Java.Lang.Object
        {
            readonly Context context;
            readonly int theme;
            readonly List<Action<AlertDialog>> steps = new List<Action<AlertDialog>>();

            public Builder(Context context)
            {
                this.context = context;
            }

            public Builder(Context context, int themeResId)
            {
                this.context = context;
                theme = themeResId;
            }

            public Context Context => context;

            Builder Step(Action<AlertDialog> step)
            {
                steps.Add(step);
                return this;
            }

            public Builder SetTitle(string title) => Step(d => d.SetTitle(title));
            public Builder SetTitle(int titleId) => Step(d => d.SetTitle(titleId));
            public Builder SetTitle(Java.Lang.ICharSequence title) => Step(d => d.SetTitle(title));
            public Builder SetMessage(string message) => Step(d => d.SetMessage(message));
            public Builder SetMessage(int messageId) => Step(d => d.SetMessage(context.Resources.GetString(messageId)));
            public Builder SetMessage(Java.Lang.ICharSequence message) => Step(d => d.SetMessage(message));
            public Builder SetCancelable(bool cancelable) => Step(d => d.SetCancelable(cancelable));
            public Builder SetView(View view) => Step(d => d.SetView(view));
            public Builder SetView(int layoutResId) => Step(d => d.SetView(LayoutInflater.From(context).Inflate(layoutResId, null)));
            public Builder SetIcon(int iconId) => this;
            public Builder SetOnDismissListener(IDialogInterfaceOnDismissListener listener) => Step(d => d.SetOnDismissListener(listener));
            public Builder SetOnCancelListener(IDialogInterfaceOnCancelListener listener) => Step(d => d.SetOnCancelListener(listener));

            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler) => Step(d => d.SetButton((int) DialogButtonType.Positive, text, handler));
            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler) => Step(d => d.SetButton((int) DialogButtonType.Negative, text, handler));
            public Builder SetNeutralButton(string text, EventHandler<DialogClickEventArgs> handler) => Step(d => d.SetButton((int) DialogButtonType.Neutral, text, handler));
            public Builder SetPositiveButton(int textId, EventHandler<DialogClickEventArgs> handler) => SetPositiveButton(context.Resources.GetString(textId), handler);
            public Builder SetNegativeButton(int textId, EventHandler<DialogClickEventArgs> handler) => SetNegativeButton(context.Resources.GetString(textId), handler);
            public Builder SetNeutralButton(int textId, EventHandler<DialogClickEventArgs> handler) => SetNeutralButton(context.Resources.GetString(textId), handler);

            public Builder SetPositiveButton(string text, IDialogInterfaceOnClickListener listener)
                => SetPositiveButton(text, (s, e) => listener?.OnClick((IDialogInterface) s, e.Which));
            public Builder SetNegativeButton(string text, IDialogInterfaceOnClickListener listener)
                => SetNegativeButton(text, (s, e) => listener?.OnClick((IDialogInterface) s, e.Which));

            public Builder SetItems(string[] items, EventHandler<DialogClickEventArgs> handler) => Step(d => {
                d.Items = items;
                d.itemHandler = handler;
            });

            public virtual AlertDialog Create()
            {
                var dialog = new AlertDialog(context, theme);
                foreach (var s in steps)
                    s(dialog);
                return dialog;
            }

            public AlertDialog Show()
            {
                var dialog = Create();
                dialog.Show();
                return dialog;
            }
        }
    }
}
