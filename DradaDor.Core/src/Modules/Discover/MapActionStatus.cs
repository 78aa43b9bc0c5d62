/*
 * Holds the current status shown over the Discover map: an action value plus its display text from
 * MapActionStringHelper. UpdateMapAction does not change the instance it is called on. It returns
 * the same object when the action is unchanged, and otherwise reports a display event and returns
 * a new instance. The affiliate overload turns an API result into an action and then takes the
 * same path. CleanUp is the one member that mutates an instance after construction.
 */
using Microsoft.AppCenter.Crashes;
using DradaDor.Core.Helpers;
using DradaDor.Models;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Models.Enums.Affiliates;
using System.Collections.Generic;

namespace DradaDor.Core.Modules.Discover
{
    public class MapActionStatus
    {
        /// <summary>
        /// Passed on to each new instance that UpdateMapAction creates, so a chain of statuses
        /// reports to one tracker.
        /// </summary>
        private readonly IEventTracker _eventTracker;

        public MapAction MapAction { get; private set; }

        public string Text { get; private set; }

        public MapActionStatus(IEventTracker eventTracker, MapAction mapAction = MapAction.Animation)
        {
            _eventTracker = eventTracker;

            MapAction = mapAction;
            Text = MapActionStringHelper.GetMapActionText(mapAction);
        }

        // Used instead of passing an affiliatesGroup
        // Used when an error happened or when affiliates are loading
        public MapActionStatus UpdateMapAction(MapAction mapAction)
        {
            // Returning early means a repeated action records no second display event; calling
            // with Loading while already Loading tracks nothing.
            if (MapAction == mapAction)
            {
                return this;
            }

            switch (mapAction)
            {
                case MapAction.Network:
                    _eventTracker.Display("DiscoverNoNetworkErrorStatusBanner");
                    break;
                case MapAction.Service:
                    _eventTracker.Display("DiscoverServiceErrorStatusBanner");
                    break;
                case MapAction.Loading:
                    _eventTracker.Display("DiscoverStatusLoadingBanner");
                    break;
                case MapAction.Timeout:
                    _eventTracker.Display("DiscoverServiceTimeoutStatusBanner");
                    break;
                case MapAction.SearchButton:
                    _eventTracker.Display("DiscoverSearchHereButton");
                    break;
                case MapAction.LoadMoreButton:
                    _eventTracker.Display("DiscoverLoadMoreButton");
                    break;
                // Animation records no display event but still yields a new instance below.
                case MapAction.Animation:
                    break;
                // Any value without its own case is reported as unknown data rather than as a
                // display.
                default:
                    _eventTracker.UnknownData("UnknownDisplayStatusRetry", "MapStatus", new List<KeyValuePair<string, string>>
                    {
                        new KeyValuePair<string, string>("MapsStatus", MapAction.ToString())
                    });
                    break;
            }

            // A new instance is returned, so callers holding the old status still see the old
            // action and text.
            return new MapActionStatus(_eventTracker, mapAction);
        }

        // Used after receiving affiliates from API call
        public MapActionStatus UpdateMapAction(AffiliatesGroup? affiliatesGroup)
        {
            // No group falls back to the Animation action.
            if (affiliatesGroup == null)
                return UpdateMapAction(MapAction.Animation);

            // For example, a group with more affiliates to load yields LoadMoreButton, and one
            // with none left yields Animation.
            var mapAction = affiliatesGroup.HasMoreAffiliatesToLoad ? MapAction.LoadMoreButton : MapAction.Animation;

            return UpdateMapAction(mapAction);
        }

        /// <summary>
        /// Resets this instance in place without tracking anything. Unlike the constructor, it
        /// leaves Text empty rather than set to Animation's text.
        /// </summary>
        public void CleanUp()
        {
            MapAction = MapAction.Animation;
            Text = string.Empty;
        }
    }
}
