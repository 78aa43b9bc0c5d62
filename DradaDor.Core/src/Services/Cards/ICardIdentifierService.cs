/*
 * Returns the list of card identifiers that apply to a page, looked up by the page identifier.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Services.Cards
{
    public interface ICardIdentifierService
    {
        Task<IList<CardIdentifiers>> GetCardIdentifiersListAsync(string pageIdentifier, CancellationToken cancellationToken);
    }
}
