using DradaDor.Models.Enums.Home;

namespace DradaDor.Core.Modules.Parameters
{
    public class SingleCardParameter
    {
        public static string CardReferenceKey => nameof(CardReferenceKey);
        public static string BalanceReferenceKey => nameof(BalanceReferenceKey);
        public static string ContentTypeKey = nameof(ContentTypeKey);

        public HomeContentType ContentType { get; }
        public string CardReference { get; }
        public string ProductReference { get; }

        public SingleCardParameter(HomeContentType contentType, string cardReference = null, string productReference = null)
        {
            ContentType = contentType;
            CardReference = cardReference;
            ProductReference = productReference;
        }
    }
}
