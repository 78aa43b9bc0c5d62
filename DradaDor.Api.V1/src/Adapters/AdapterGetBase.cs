/*
 * Base for adapters that turn API DTOs into models: subclasses implement the single-item Adapt,
 * and the list overload calls it for each DTO. Null results are left out, and a null or empty
 * input gives an empty read-only list, never null.
 */
using System.Collections.Generic;

namespace DradaDor.Api.V1.Adapters
{
    public abstract class AdapterGetBase<TDto, TModel> where TDto : class
                                                       where TModel : class
    {
        public abstract TModel? Adapt(TDto dto);

        public IReadOnlyList<TModel> Adapt(List<TDto>? dtos)
        {
            if (dtos == null || dtos.Count == 0)
                return new List<TModel>(0);

            var models = new List<TModel>(dtos.Count);
            foreach (var dto in dtos)
            {
                var model = Adapt(dto);
                if (model == null)
                    continue;

                models.Add(model);
            }

            return models.AsReadOnly();
        }
    }
}
