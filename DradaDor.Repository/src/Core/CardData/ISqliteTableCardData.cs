/*
 * Contract for card-linked entities: a row key plus the owning card's class reference.
 */
namespace DradaDor.Repository.Core.CardData
{
    public interface ISqliteTableCardData
    {
        string Key { get; }

        string ClassCardRef { get; }
    }
}
