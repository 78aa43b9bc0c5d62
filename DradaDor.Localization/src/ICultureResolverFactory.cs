/*
 * Contract that hands out an ICultureResolver, so callers need not build one themselves.
 */
namespace DradaDor.Localization
{
    public interface ICultureResolverFactory
    {
        ICultureResolver Get();
    }
}
