using System.IO;

namespace DradaDor.Base.Services.Serialization
{
    public interface IJsonSerializer
    {
        T Deserialize<T>(Stream stream);

        T Deserialize<T>(string value);

        void Serialize(object value, Stream stream);

        string Serialize(object value);
    }
}
