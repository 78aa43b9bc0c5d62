using System;
using Android.Views;
using Android.Text.Style;
using DradaDor.Base.Commands;
using DradaDor.Base.Utilities;

namespace DradaDor.Droid.Controls
{
    /// <summary>
    /// Linked text: a tap on the spanned text runs the action or the command.
    /// </summary>
    public class TextClickSpan : ClickableSpan
    {
        private readonly Action _action;
        private readonly IAsyncCommand _command;

        public TextClickSpan(Action action)
        {
            _action = action;
        }

        public TextClickSpan(IAsyncCommand command)
        {
            _command = command;
        }

        public override void OnClick(View widget)
        {
            _action?.Invoke();
            _command?.ExecuteAsync().FireAndForgetSafeAsync();
        }
    }
}
