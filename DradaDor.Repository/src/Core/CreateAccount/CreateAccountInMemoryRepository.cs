/*
 * Adds no members; the create-account wizard state comes entirely from WizardInMemoryRepository.
 */
using DradaDor.Repository.Core.Wizard;

namespace DradaDor.Repository.Core.CreateAccount
{
    public class CreateAccountInMemoryRepository:
        WizardInMemoryRepository,ICreateAccountInMemoryRepository
    {
    }
}
