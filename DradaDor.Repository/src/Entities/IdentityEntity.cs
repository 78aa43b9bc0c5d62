namespace DradaDor.Repository.Entities
{
    /// <summary>
    /// The signed-in user; its property names are the secure storage keys.
    /// </summary>
    public class IdentityEntity
    {
        public string UserName { get; set; }
    }
}
