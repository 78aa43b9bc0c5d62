using DradaDor.Repository.Base.Wizard;

namespace DradaDor.Repository.Core.CreateAccount
{
    /// <summary>
    /// Create-account wizard state kept in memory.
    /// </summary>
    public interface ICreateAccountInMemoryRepository : IWizardInMemoryRepository
    {
    }
}
