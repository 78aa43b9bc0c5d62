// Stand-in for AndroidX AppCompat's androidx.appcompat.app.ActionBar: the action bar drawn by a
// Toolbar (plain: it forwards the title to it).
using System;
using Android.Runtime;
using AndroidX.AppCompat.Widget;

namespace AndroidX.AppCompat.App
{
    [Register("androidx/appcompat/app/ActionBar", DoNotGenerateAcw = true)]
    public class ActionBar : Java.Lang.Object
    {
        readonly Toolbar toolbar;

        internal ActionBar(Toolbar toolbar)
        {
            this.toolbar = toolbar;
        }

        public string Title {
            get => toolbar.Title;
            set => toolbar.Title = value;
        }
    }
}
