/*
 * Contract that supplies available culture names as an array and one locale string.
 */
namespace DradaDor.Localization
{
    public interface ICultureResolver
    {
        string[] GetCultures();
        string GetLocale();
    }
}
