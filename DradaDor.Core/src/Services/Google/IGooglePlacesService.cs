/*
 * Queries Google Places for address predictions from typed input and for address details from a
 * place id. Both calls take a session token Guid, so one token can be passed across a prediction
 * and its detail lookup.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Models;

namespace DradaDor.Core.Services.Google
{
    public interface IGooglePlacesService
    {
        Task<IEnumerable<Prediction>> GetAddressPredictionsAsync(Guid sessionToken, string input, CancellationToken cancellationToken);

        Task<UserProfileAddress> GetAddressInfoAsync(Guid sessionToken, string placeId, CancellationToken cancellationToken);
    }
}
