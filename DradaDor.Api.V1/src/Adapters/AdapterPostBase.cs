/*
 * Base for adapters that turn models into API DTOs. The list overload calls the abstract
 * single-item Adapt for each model and leaves out null results. A null or empty input returns null
 * rather than an empty list.
 */
using System.Collections.Generic;

namespace DradaDor.Api.V1.Adapters
{
    public abstract class AdapterPostBase<TDto, TModel> where TDto : class
                                                        where TModel : class
    {
        public abstract TDto? Adapt(TModel model);

        public List<TDto>? Adapt(List<TModel>? models)
        {
            if (models == null || models.Count == 0)
                return null;

            var dtos = new List<TDto>(models.Count);
            foreach (var model in models)
            {
                var dto = Adapt(model);
                if (dto == null)
                    continue;

                dtos.Add(dto);
            }

            return dtos;
        }
    }
}
