/*
 * Gives enum values display text from their Description attribute, so ConfigurationType.NONE reads
 * "<None>".
 */
using System;
using System.ComponentModel;

namespace IxbeZa.Revit.FramingExtensions4D.Classes.Utils
{
    public static class EnumExtensions
    {
        /// <summary>
        /// The value's Description attribute, else its name.
        /// </summary>
        public static string GetDescription(this Enum value)
        {
            // A value with no named field, such as an undefined number, gets null here and falls
            // back to its ToString text.
            var field = value.GetType().GetField(value.ToString());
            var attributes = (DescriptionAttribute[])field?.GetCustomAttributes(typeof(DescriptionAttribute), false);
            return attributes?.Length > 0 ? attributes[0].Description : value.ToString();
        }
    }
}
