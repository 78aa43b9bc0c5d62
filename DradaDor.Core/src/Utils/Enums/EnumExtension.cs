using System.Collections.Generic;
using System.Linq;
using DradaDor.Models.Configuration;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Utils.Enums
{
    public static class EnumExtension
    {
        /// <summary>
        /// Whether a setting of that type is listed; no list lists none.
        /// </summary>
        public static bool Contains(IEnumerable<Settings> settings, CardSettingsType settingType)
        {
            return settings?.Any(setting => setting?.Type == settingType) ?? false;
        }
    }
}
