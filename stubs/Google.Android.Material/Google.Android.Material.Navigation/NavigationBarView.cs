// Stand-in for Material's com.google.android.material.navigation.NavigationBarView: a bar of items
// built from its menu (one item view per menu item, with the item's id); picking an item (a click
// on its view, or SelectedItemId) raises ItemSelected, and the item becomes the selected one unless
// the handler leaves Handled false.
using System;
using System.Linq;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Google.Android.Material.BottomNavigation;

namespace Google.Android.Material.Navigation
{
    [Register("com/google/android/material/navigation/NavigationBarView", DoNotGenerateAcw = true)]
    public abstract class NavigationBarView : ViewGroup
    {
        int selectedItemId = NoId;

        protected NavigationBarView(Context context) : this(context, null)
        {
        }

        protected NavigationBarView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Menu = new NavigationBarMenu(Sync);
        }

        protected NavigationBarView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            Menu = new NavigationBarMenu(Sync);
        }

        public NavigationBarMenu Menu { get; }

        public event EventHandler<ItemSelectedEventArgs> ItemSelected;

        public int SelectedItemId {
            get => selectedItemId;
            set {
                var item = Menu.FindItem(value);
                if (item != null)
                    Select(item);
            }
        }

        void Select(NavigationBarMenuItem item)
        {
            var args = new ItemSelectedEventArgs(true, item);
            ItemSelected?.Invoke(this, args);
            if (!args.Handled)
                return;
            selectedItemId = item.ItemId;
            for (var i = 0; i < ChildCount; i++)
                if (GetChildAt(i) is BottomNavigationItemView view)
                    view.Selected = view.Id == selectedItemId;
        }

        /// <summary>One item view per menu item, in menu order; the views of items the menu lacks go.</summary>
        void Sync()
        {
            var ids = Menu.Items.Select(i => i.ItemId).ToList();
            for (var i = ChildCount - 1; i >= 0; i--)
                if (GetChildAt(i) is BottomNavigationItemView view && !ids.Contains(view.Id))
                    RemoveView(view);
            foreach (var item in Menu.Items) {
                var view = FindViewById(item.ItemId) as BottomNavigationItemView;
                if (view == null) {
                    view = new BottomNavigationItemView(Context) { Id = item.ItemId };
                    AddView(view);
                }
                view.SetTitle(item.Title);
                view.Click -= OnItemClick;
                view.Click += OnItemClick;
            }
            if (selectedItemId == NoId && Menu.Items.Count > 0) {
                selectedItemId = Menu.Items[0].ItemId;
                ((BottomNavigationItemView) FindViewById(selectedItemId)).Selected = true;
            }
        }

        void OnItemClick(object sender, EventArgs e)
        {
            var view = (View) sender;
            var item = Menu.FindItem(view.Id);
            if (item != null && view.Enabled)
                Select(item);
        }

        public class ItemSelectedEventArgs : EventArgs
        {
            public ItemSelectedEventArgs(bool handled, NavigationBarMenuItem item)
            {
                Handled = handled;
                Item = item;
            }

            public bool Handled { get; set; }

            public NavigationBarMenuItem Item { get; }
        }
    }
}
