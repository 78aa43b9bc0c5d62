// Stand-in for Xamarin.Android's Android.Resource: the framework's own resource ids the app uses.
namespace Android
{
    public sealed class Resource
    {
        public sealed class Id
        {
            public const int Content = 16908290;
            public const int Home = 16908332;
            public const int Text1 = 16908308;
        }

        public sealed class Attribute
        {
            public const int ColumnWidth = 16843031;
            public const int TextSize = 16842901;
            public const int FontFamily = 16843692;
            public const int SelectableItemBackground = 16843534;
        }

        public sealed class Layout
        {
            public const int SimpleListItem1 = 17367043;
        }
    }
}
