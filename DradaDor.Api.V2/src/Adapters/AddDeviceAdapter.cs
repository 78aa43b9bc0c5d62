/*
 * Maps an add-device response DTO to the AddDevice model and copies only the binding code. A null
 * DTO gives null.
 */
using DradaDor.Api.V2.Dtos;
using DradaDor.Models.Devices;

namespace DradaDor.Api.V2.Adapters
{
    public class AddDeviceAdapter : AdapterGetBase<AddDeviceDto, AddDevice>
    {
        public override AddDevice Adapt(AddDeviceDto dto)
        {
            if (dto == null)
                return null;

            return new AddDevice
            {
                BindingCode = dto.BindingCode
            };
        }
    }
}
