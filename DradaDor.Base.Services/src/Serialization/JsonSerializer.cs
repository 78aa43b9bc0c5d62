/*
 * Implements IJsonSerializer over Newtonsoft.Json, omitting nulls and using VersionConverter and
 * SafeStringEnumConverter. The stream methods build a new serializer per call through
 * GetSerializer; the string methods pass equivalent settings to JsonConvert. Both Deserialize
 * overloads throw InvalidDataException when the result is null.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.IO;
using System.Text;

namespace DradaDor.Base.Services.Serialization
{
    public class JsonSerializer : IJsonSerializer
    {
        /// <summary>
        /// Builds a new serializer for every call, so calls share no converter state.
        /// </summary>
        Newtonsoft.Json.JsonSerializer GetSerializer()
        {
            var serializer = new Newtonsoft.Json.JsonSerializer()
            {
                NullValueHandling = NullValueHandling.Ignore
            };

            // Removes any StringEnumConverter already present so that only SafeStringEnumConverter
            // handles enums.
            StringEnumConverter existingConverter = null;
            foreach (var converter in serializer.Converters)
            {
                if (converter is StringEnumConverter stringEnumConverter)
                {
                    existingConverter = stringEnumConverter;
                    break;
                }
            }

            if (existingConverter != null)
                serializer.Converters.Remove(existingConverter);

            serializer.Converters.Add(new VersionConverter());

            serializer.Converters.Add(new SafeStringEnumConverter());

            return serializer;
        }

        public T Deserialize<T>(Stream stream)
        {
            // Fails before any reader is created when the stream cannot be read.
            if (!stream.CanRead)
                throw new System.InvalidOperationException();

            // StreamReader is created without leaveOpen, so disposing the readers also closes the
            // caller's stream.
            using var sr = new StreamReader(stream);
            using JsonTextReader reader = new(sr);

            var serializer = GetSerializer();

            var value = serializer.Deserialize<T>(reader);

            // JSON null or an empty input yields null and throws here; when T is a value type this
            // check never fires.
            if (value == null)
                throw new System.IO.InvalidDataException(nameof(stream));

            return value;
        }

        public T Deserialize<T>(string value)
        {
            var content = value;

            var value2 = Newtonsoft.Json.JsonConvert.DeserializeObject<T>(content, new JsonSerializerSettings
            {
                NullValueHandling = NullValueHandling.Ignore,
                Converters = new JsonConverter[]
                {
                    new VersionConverter(),
                    new SafeStringEnumConverter()
                }
            });

            if (value2 == null)
                throw new System.IO.InvalidDataException(nameof(value));

            return value2;
        }

        public void Serialize(object value, Stream stream)
        {
            // leaveOpen true keeps the caller's stream open after writing, unlike
            // Deserialize(Stream). UTF8Encoding(false) writes no byte order mark.
            using var sw = new StreamWriter(stream, new UTF8Encoding(false), 1024, true);
            using JsonTextWriter writer = new(sw);

            var serializer = GetSerializer();

            serializer.Serialize(writer, value);
            writer.Flush();
        }

        public string Serialize(object value)
        {
            var content = value;

            // Formatting.None produces compact JSON with no indentation or line breaks.
            return Newtonsoft.Json.JsonConvert.SerializeObject(content, new JsonSerializerSettings
            {
                NullValueHandling = NullValueHandling.Ignore,
                Formatting = Formatting.None,
                Converters = new JsonConverter[]
                {
                    new VersionConverter(),
                    new SafeStringEnumConverter()
                }
            });
        }
    }
}
