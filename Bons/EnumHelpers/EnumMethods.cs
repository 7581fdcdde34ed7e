/*
 * Returns an enum member's Description attribute text, falling back to the member's name.
 */
using System;

namespace Bons.EnumHelpers
{
    class EnumMethods
    {
        public static string GetEnumDescription(Enum value)
        {
            System.Reflection.FieldInfo fi = value.GetType().GetField(value.ToString());
            System.ComponentModel.DescriptionAttribute[] attributes = (System.ComponentModel.DescriptionAttribute[])fi.GetCustomAttributes(typeof(System.ComponentModel.DescriptionAttribute), false);

            // A member without the attribute returns its own name.
            if (attributes.Length > 0)
                return attributes[0].Description;
            else
                return value.ToString();
        }

    }
}
