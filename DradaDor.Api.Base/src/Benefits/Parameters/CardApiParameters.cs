/*
 * Card API parameter names, nested as classes exposing a constant Name.
 */
namespace DradaDor.Api.Base.Benefits.Parameters
{
    public static class CardApiParameters
    {
        public static class WithDigitization
        {
            public const string Name = "with_digitalization";
        }
    }
}
