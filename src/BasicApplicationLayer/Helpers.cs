using System;
using System.ComponentModel;
using System.Reflection;

namespace VALLAREX.BasicApplicationLayer
{
    /// <summary>
    /// class that provides common helper functions
    /// </summary>
    public static class Helpers
    {
        /// <summary>
        /// returns the description value of an enum
        /// if set on containing enum class
        /// </summary>
        /// <param name="value">enum</param>
        /// <returns>return description text</returns>
        public static string GetEnumDescriptionString(Enum value)
        {
            // Builds the field name from ToString. A combined flags value or an undefined numeric
            // value has no matching field, so fi is null and the next line throws.
            FieldInfo fi = value.GetType().GetField(value.ToString());

            DescriptionAttribute[] attributes = (DescriptionAttribute[])fi.GetCustomAttributes(typeof(DescriptionAttribute), false);

            // Falls back to the member name when no Description attribute is present.
            if (attributes.Length > 0)
                return attributes[0].Description;
            else
                return value.ToString();
        }
    }
}
