namespace DradaDor.Core.Modules.Base.ComponentViewModels
{
    /// <summary>
    /// Kinds of shared components; the only kind is the service error component.
    /// </summary>
    public enum BaseComponentType
    {
        ServiceErrorComponent,

        // The name the affiliate search page registers it under.
        ServicesErrorComponent = ServiceErrorComponent,
    }
}
