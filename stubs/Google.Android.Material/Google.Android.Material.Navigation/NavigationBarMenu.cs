// Stand-in for Material's com.google.android.material.navigation.NavigationBarMenu (a menu of the
// navigation bar) and its items (the menu item of androidx.appcompat's MenuItemImpl).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;

namespace Google.Android.Material.Navigation
{
    [Register("com/google/android/material/navigation/NavigationBarMenu", DoNotGenerateAcw = true)]
    public sealed class NavigationBarMenu : Java.Lang.Object
    {
        readonly List<NavigationBarMenuItem> items = new List<NavigationBarMenuItem>();
        readonly Action changed;

        internal NavigationBarMenu(Action changed)
        {
            this.changed = changed;
        }

        internal IReadOnlyList<NavigationBarMenuItem> Items => items;

        public int Size() => items.Count;

        public NavigationBarMenuItem GetItem(int index) => items[index];

        public NavigationBarMenuItem FindItem(int id) => items.FirstOrDefault(i => i.ItemId == id);

        public NavigationBarMenuItem Add(int groupId, int itemId, int order, string title)
        {
            var item = new NavigationBarMenuItem(this, groupId, itemId, order, title);
            var index = items.FindIndex(i => i.Order > order);
            if (index < 0)
                items.Add(item);
            else
                items.Insert(index, item);
            changed();
            return item;
        }
    }

    [Register("androidx/appcompat/view/menu/MenuItemImpl", DoNotGenerateAcw = true)]
    public sealed class NavigationBarMenuItem : Java.Lang.Object
    {

        internal NavigationBarMenuItem(NavigationBarMenu menu, int groupId, int itemId, int order, string title)
        {
            GroupId = groupId;
            ItemId = itemId;
            Order = order;
            Title = title;
        }

        public int GroupId { get; }

        public int ItemId { get; }

        public int Order { get; }

        public string Title { get; }

        public int IconId { get; private set; }

        public NavigationBarMenuItem SetIcon(int iconRes)
        {
            IconId = iconRes;
            return this;
        }
    }
}
