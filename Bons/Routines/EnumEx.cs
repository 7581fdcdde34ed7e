/*
 * Maps enum values to and from their DescriptionAttribute text by reflection over the enum's
 * fields. A value without the attribute reads as its own name, and text that matches no
 * description yields default(T).
 */
using System;
using System.ComponentModel;
using System.Reflection;

namespace Bons.Routines
{
    public static class EnumEx
    {
        public static string GetDescription(this Enum value)
        {

            var field = value.GetType().GetField(value.ToString());

            var attribute
                = Attribute.GetCustomAttribute(field,
                    typeof(DescriptionAttribute))
                    as DescriptionAttribute;

            return attribute == null
                ? value.ToString()
                : attribute.Description;
        }

        public static T GetValueFromDescription<T>(string description)
        {
            var type = typeof(T);
            // T must be an enum type; any other type throws before a field is read.
            if (!type.IsEnum) throw new InvalidOperationException();
            foreach (var field in type.GetFields())
            {
                var attribute = Attribute.GetCustomAttribute(field,
                    typeof(DescriptionAttribute)) as DescriptionAttribute;

                if (attribute != null)
                {
                    // The match is exact and case-sensitive, and the first matching field wins.
                    if (attribute.Description == description)
                        return (T)field.GetValue(null);
                }
            }
            return default(T);
        }
    }
}
