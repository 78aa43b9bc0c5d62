/*
 * Placeholder body type for requests whose response content is not used.
 */
namespace DradaDor.Api.V2.Dtos
{
    public class EmptyDto
    {
    }
}
