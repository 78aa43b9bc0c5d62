/*
 * Steps of the PIN page, with fixed values 0, 1 and 2.
 */
namespace DradaDor.Core.Modules.SCA
{
    public enum PageState
    {
        EnterPin = 0,
        ConfirmationPin = 1,
        Error = 2,
    }
}
