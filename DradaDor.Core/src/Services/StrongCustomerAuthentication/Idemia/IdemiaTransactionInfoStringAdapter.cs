/*
 * Deserialises a JSON string into the transaction details DTO, whose type is the input type of the
 * TransactionInfo adapter.
 */
using DradaDor.Api.V2.Adapters;
using DradaDor.Api.V2.Dtos;
using DradaDor.Base.Services.Serialization;

namespace DradaDor.Core.Services.StrongCustomerAuthentication.Idemia
{
    public class IdemiaTransactionInfoStringAdapter : AdapterGetBase<string, IdemiaTransactionInfoDto>
    {
        private readonly IJsonSerializer _jsonSerializer;

        public IdemiaTransactionInfoStringAdapter(IJsonSerializer jsonSerializer)
        {
            _jsonSerializer = jsonSerializer;
        }

        public override IdemiaTransactionInfoDto Adapt(string dto)
        {
            // Null, empty or whitespace-only input yields null instead of reaching the serializer.
            if (string.IsNullOrWhiteSpace(dto))
            {
                return null;
            }
            
            return _jsonSerializer.Deserialize<IdemiaTransactionInfoDto>(dto);
        }
    }
}
