/*
 * One-way converter base: each subclass maps a wire DTO to a model.
 */
namespace DradaDor.Api.V2.Adapters
{
    public abstract class AdapterGetBase<TDto, TModel>
        where TModel : class where TDto : class
    {
        public abstract TModel Adapt(TDto dto);
    }
}
