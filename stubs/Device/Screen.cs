// Part of the device stand-in: what the user sees. The top activity with its fragments, the dialogs
// (and in-app message), toasts and notifications over it, and each visible view by its resource id name (reverse lookup in the app's
// Resource.Id) with its text or state (an image view's picture, a view's background drawable); list items by their position (LIST#N).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Views;
using Android.Widget;

namespace Device
{
    static class Screen
    {
        static Dictionary<int, string> names;
        static Dictionary<string, int> ids;

        public static Assembly App { get; set; }

        static void Load()
        {
            if (names != null)
                return;
            var fields = App.GetType("DradaDor.Droid.Resource+Id")?.GetFields(BindingFlags.Public | BindingFlags.Static) ?? new FieldInfo[0];
            ids = fields.Where(f => f.FieldType == typeof (int)).GroupBy(f => f.Name).ToDictionary(g => g.Key, g => (int) g.First().GetValue(null));
            names = ids.GroupBy(p => p.Value).ToDictionary(g => g.Key, g => g.First().Key);
        }

        public static int IdOf(string name)
        {
            Load();
            return ids.TryGetValue(name, out var id) ? id : View.NoId;
        }

        static string NameOf(View view)
        {
            Load();
            return names.TryGetValue(view.Id, out var name) ? name : null;
        }

        /// <summary>The windows on screen, top first: the dialogs, then the top activity's.</summary>
        static IEnumerable<View> Windows()
        {
            foreach (var dialog in Dialog.Showing.Reverse()) {
                if (dialog is AlertDialog alert && alert.View != null)
                    yield return alert.View;
                yield return dialog.Window.DecorView;
            }
            if (ActivityThread.CurrentActivity is Activity activity)
                yield return activity.Window.DecorView;
        }

        /// <summary>The visible view named <paramref name="name"/>, in the topmost window that has one.</summary>
        public static View Find(string name)
        {
            var id = IdOf(name);
            return id == View.NoId ? null : Windows().Select(w => Visible(w).FirstOrDefault(v => v.Id == id)).FirstOrDefault(v => v != null);
        }

        /// <summary>The visible views inside <paramref name="view"/> (none if it is null).</summary>
        public static IEnumerable<View> Within(View view) => view == null ? Enumerable.Empty<View>() : Visible(view).Skip(1);

        static IEnumerable<View> Visible(View view)
        {
            if (view.Visibility != ViewStates.Visible)
                yield break;
            yield return view;
            if (view is ViewGroup group)
                for (var i = 0; i < group.ChildCount; i++)
                    foreach (var child in Visible(group.GetChildAt(i)))
                        yield return child;
        }

        public static void Print(TextWriter output)
        {
            var activity = ActivityThread.CurrentActivity;
            output.WriteLine($"== {(activity == null ? "(no activity: the app is closed)" : activity.GetType().Name)}");
            if (activity is AndroidX.Fragment.App.FragmentActivity host) {
                var fragments = host.SupportFragmentManager.Fragments.Where(f => f.IsVisible)
                    .SelectMany(f => new[] { f }.Concat(f.ChildFragmentManager.Fragments.Where(c => c.IsVisible))).Select(f => f.GetType().Name).ToList();
                if (fragments.Count > 0)
                    output.WriteLine($"fragments: {string.Join(", ", fragments)}");
            }
            if (activity != null)
                PrintTree(output, activity.Window.DecorView, "  ");
            foreach (var dialog in Dialog.Showing) {
                var alert = dialog as AlertDialog;
                output.WriteLine($"dialog {dialog.GetType().Name}: {dialog.Title} {alert?.Message}".TrimEnd());
                if (alert != null) {
                    foreach (var button in alert.Buttons)
                        output.WriteLine($"  {button.Key.ToString().ToLowerInvariant()} \"{button.Value.Text}\"");
                    for (var i = 0; i < (alert.Items?.Count ?? 0); i++)
                        output.WriteLine($"  item#{i} \"{alert.Items[i]}\"");
                    if (alert.View != null)
                        PrintTree(output, alert.View, "  ");
                }
                PrintTree(output, dialog.Window.DecorView, "  ");
            }
            if (Google.Android.Material.Snackbar.Snackbar.Current is { } snackbar)
                output.WriteLine($"snackbar: {snackbar.Text} {snackbar.ActionText}".TrimEnd());
            if (BatchSDK.Android.Batch.Messaging.Showing is { } landing)
                output.WriteLine($"in-app message: {landing.Text}");
            if (AndroidX.Biometric.BiometricPrompt.Showing != null)
                output.WriteLine("biometric prompt");
            foreach (var toast in Toast.TakeShown())
                output.WriteLine($"toast: {toast.Text}");
            var shade = NotificationManager.Posted.Values.ToList();
            for (var i = 0; i < shade.Count; i++)
                output.WriteLine($"notification#{i}: {shade[i]}");
        }

        static void PrintTree(TextWriter output, View view, string indent)
        {
            if (view.Visibility != ViewStates.Visible)
                return;
            var name = NameOf(view);
            if (name != null) {
                output.WriteLine($"{indent}{name} ({view.GetType().Name}){State(view)}");
                indent += "  ";
            }
            if (!(view is ViewGroup group))
                return;
            var list = view is AndroidX.RecyclerView.Widget.RecyclerView;
            for (var i = 0; i < group.ChildCount; i++) {
                if (list)
                    output.WriteLine($"{indent}#{i}");
                PrintTree(output, group.GetChildAt(i), list ? indent + "  " : indent);
            }
        }

        static string State(View view)
        {
            var state = "";
            if (view is CompoundButton check)
                state += check.Checked ? " [x]" : " [ ]";
            // A composite field shows the text of its unnamed inner field.
            var shown = view as TextView ?? Within(view).OfType<EditText>().FirstOrDefault(e => NameOf(e) == null);
            if (shown != null && !string.IsNullOrEmpty(shown.Text))
                state += $" \"{shown.Text.Replace("\n", "\\n")}\"";
            // A composite control drawn in code (hint, chosen value) shows the texts of its unnamed labels.
            else if (shown == null && view is ViewGroup composite && !(view is AndroidX.RecyclerView.Widget.RecyclerView))
                for (var i = 0; i < composite.ChildCount; i++)
                    if (composite.GetChildAt(i) is TextView label && label.Visibility == ViewStates.Visible && NameOf(label) == null && !string.IsNullOrEmpty(label.Text))
                        state += $" \"{label.Text.Replace("\n", "\\n")}\"";
            if (view is TextView hint && string.IsNullOrEmpty(hint.Text) && !string.IsNullOrEmpty(hint.Hint))
                state += $" hint \"{hint.Hint}\"";
            if (view is ImageView image && image.Drawable?.Name is string picture)
                state += $" image {picture}";
            if (view.Background?.Name is string background)
                state += $" background {background}";
            if (view is Android.Webkit.WebView web && web.Url != null)
                state += $" page {web.Url}" + (string.IsNullOrEmpty(web.Text) ? "" : $" \"{web.Text}\"");
            if (view.Activated)
                state += " activated";
            if (!view.Enabled)
                state += " disabled";
            return state;
        }
    }
}
