/*
 * Carries a single object value as a presenter node parameter, such as for tab links.
 */
namespace DradaDor.Base.ViewServices.Navigation
{
    public class TabPresenterNodeParameter : IPresenterNodeParameter
    {
        public object EnumValue { get; }

        public TabPresenterNodeParameter(object enumValue)
        {
            EnumValue = enumValue;
        }
    }
}
