/*
 * Finds the first attribute of type TAttr declared on the field behind an enum value, and returns
 * false when there is none.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;

namespace DradaDor.Base.Services.Helpers
{
    public static class EnumHelper
    {
        public static bool TryGetAttribute<TEnum, TAttr>(TEnum value, [DisallowNull] out TAttr attribute) where TEnum : struct, IComparable, IFormattable
            where TAttr : Attribute
        {
            IFormattable attrValue = (IFormattable)value;
            attribute = default;

            // The value must be a single defined member, because its ToString name has to match a
            // declared field for GetRuntimeField to find it.
            var enumValue = attrValue.ToString();

            var attributes = typeof(TEnum).GetRuntimeField(enumValue).GetCustomAttributes(typeof(TAttr), false);

            if (attributes == null)
                return false;

            if (attributes.Length < 1)
                return false;

            attribute = (TAttr)attributes[0];
            return true;
        }
    }
}
