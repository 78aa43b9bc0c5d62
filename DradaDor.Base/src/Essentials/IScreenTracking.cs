/*
 * Tracks displayed screens keyed by string collections: query them, mark them as displayed, or
 * remove them.
 */
using System.Collections.Generic;

namespace DradaDor.Base.Essentials
{
    public interface IScreenTracking
    {
        bool HasDisplayedScreen(IEnumerable<string> postKey);

        void RemoveDisplayScreen(IEnumerable<string> keys);

        void OnSetDisplayScreen(IEnumerable<string> postKey);
    }
}
