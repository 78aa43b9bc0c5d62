/*
 * Declares an async call that fetches the loop list wrapped in a ResponseDto envelope rather than
 * bare.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Api.Base.Benefits;
using DradaDor.Api.V1.Dtos;

namespace DradaDor.Api.V1.Loops
{
    public interface ILoopsApi
    {
        Task<ResponseDto<List<LoopDto>>> GetLoopsAsync(CancellationToken cancellationToken);
    }
}
