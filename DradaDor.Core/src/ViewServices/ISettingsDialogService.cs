/*
 * Adds a settings pop-in to IDialogService; title and cancel default to null.
 */
using DradaDor.Base.ViewServices;

namespace DradaDor.Core.ViewServices
{
    public interface ISettingsDialogService : IDialogService
    {
        void ShowSettingsPopIn(string message, string title = null, string cancel = null);
    }
}
