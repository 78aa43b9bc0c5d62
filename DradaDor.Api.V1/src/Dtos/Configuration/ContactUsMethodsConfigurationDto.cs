namespace DradaDor.Api.V1.Dtos.Configuration
{
    /// <summary>
    /// Configuration dto for contact us methods
    /// </summary>
    public class ContactUsMethodsConfigurationDto
    {
        /// <summary>
        /// Gets or sets the type of  contact us methods strategy
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// Gets or sets the content of  contact us methods strategy
        /// </summary>
        public string Content { get; set; }
    }
}
