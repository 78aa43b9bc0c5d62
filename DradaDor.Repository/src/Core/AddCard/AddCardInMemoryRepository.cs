/*
 * Adds no members; the add-card wizard state comes entirely from WizardInMemoryRepository.
 */
using DradaDor.Repository.Core.Wizard;

namespace DradaDor.Repository.Core.AddCard
{
    public class AddCardInMemoryRepository : WizardInMemoryRepository, IAddCardInMemoryRepository
    {
    }
}
