/*
 * Builds an UnblockTheAppDto whose Channel is the lowercase name of the model's channel enum; a
 * null model yields null.
 */
using DradaDor.Api.V1.Dtos;
using DradaDor.Models;

namespace DradaDor.Api.V1.Adapters
{
    public class UnblockTheAppAdapter : AdapterPostBase<UnblockTheAppDto, UnblockTheApp>
    {
        public override UnblockTheAppDto Adapt(UnblockTheApp model)
        {
            return model != null
                ? new()
                {
                    Channel = model.Channel.ToString().ToLower()
                }
                : null;
        }
    }
}
