/*
 * Declares an async, cancellable contract that turns typed address input into predictions and then
 * turns a chosen place id into a profile address.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Models;

namespace DradaDor.Api.V1.Google
{
    public interface IGooglePlacesApi
    {
        Task<IEnumerable<Prediction>> GetAddressPredictionsAsync(Guid randomSessionToken, string input, CancellationToken cancellationToken);

        Task<UserProfileAddress> GetAddressInfoAsync(Guid randomSessionToken, string placeId, CancellationToken cancellationToken);
    }
}
