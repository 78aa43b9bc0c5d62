/*
 * A StringEnumConverter whose reads never throw: any failure returns DefaultValue, or the type's
 * default when DefaultValue is null, which is 0 for an enum and null for a nullable enum.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace DradaDor.Base.Services.Serialization
{
    public class SafeStringEnumConverter : StringEnumConverter
    {
        public SafeStringEnumConverter(object defaultValue = null)
        {
            DefaultValue = defaultValue;
        }

        public object DefaultValue { get; }
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, Newtonsoft.Json.JsonSerializer serializer)
        {
            try
            {
                return base.ReadJson(reader, objectType, existingValue, serializer);
            }
            catch
            {
                // The bare catch covers every exception at this token, not only unknown enum
                // names.
                return DefaultValue ?? Activator.CreateInstance(objectType);
            }
        }
    }
}
