/*
 * Extends the settings dialog service with a GPS pop-in for a named affiliate address and a
 * delivery platforms popup.
 */
using DradaDor.Base.ViewServices;
using DradaDor.Models;
using System.Collections.Generic;

namespace DradaDor.Core.ViewServices
{
    public interface IAffiliateDialogService : ISettingsDialogService
    {
        void ShowGpsPopIn(string name, Address affiliateAddress);

        void ShowDeliveryPlatformsPopup(IReadOnlyList<DeliveryPlatform> deliveryPlatforms);
    }
}
