/*
 * Builds the request body for blocking a card from a BlockRequest, copying the reason and the
 * replacement form factor. A null model gives null.
 */
using DradaDor.Api.V1.Dtos;
using DradaDor.Models;

namespace DradaDor.Api.V1.Adapters
{
    public class BlockRequestAdapter : AdapterPostBase<BlockCardBodyDto, BlockRequest>
    {
        public override BlockCardBodyDto Adapt(BlockRequest model)
        {
            if (model == null)
                return null;

            return new BlockCardBodyDto
            {
                Reason = model.Reason,
                ReplacementFormFactor = model.ReplacementFormFactor
            };
        }
    }
}
