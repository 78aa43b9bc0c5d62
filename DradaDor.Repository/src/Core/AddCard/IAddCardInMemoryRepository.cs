using DradaDor.Repository.Base.Wizard;

namespace DradaDor.Repository.Core.AddCard
{
    /// <summary>
    /// Add-card wizard state kept in memory.
    /// </summary>
    public interface IAddCardInMemoryRepository : IWizardInMemoryRepository
    {
    }
}
