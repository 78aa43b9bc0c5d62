/*
 * Declares the main page tabs: a settable current tab and an asynchronous call listing all tabs.
 */
using DradaDor.Models.Enums;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Services.TabsService
{
    public interface ITabsService
    {
        MainPageTab CurrentMainPageTab { get; set; }

        Task<IList<MainPageTab>> GetMainTabsAsync(CancellationToken cancellationToken);
    }
}
