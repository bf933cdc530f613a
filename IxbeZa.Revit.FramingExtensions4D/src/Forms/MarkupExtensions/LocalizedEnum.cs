/*
 * Builds display text for an enum value from attributes on its enum field. A localization-key
 * attribute, resolved through the framing localization lookup, wins over a plain description
 * attribute; if neither applies, the result is empty.
 */
using System;
using System.Reflection;
using IxbeZa.Revit.FramingExtensions4D.Classes.Utils;
using IxbeZa.Wpf.Extensions;
using System.Linq;
using IxbeZa.Wpf.Extensions.Attributes;

namespace IxbeZa.Revit.FramingExtensions4D.Forms.MarkupExtensions
{
    public class LocalizedEnum : MultilangEnumerationExtension
    {
        public LocalizedEnum(Type enumType) : base(enumType, false) { }

        public override string GetMultilanguageString(object enumValue)
        {
            if (enumValue != null)
            {
                // Looks up the field by the value's name. A value with no matching field, such as
                // an undefined number whose name is "3", gets null and ends as empty.
                var field = enumValue.GetType().GetField(enumValue.ToString());
                if (field != null)
                {
                    var customAttributes = (LocalizationKeyAttribute[])field.GetCustomAttributes(typeof(LocalizationKeyAttribute), false);
                    if (customAttributes.Any())
                    {
                        // Only the first key attribute counts.
                        return customAttributes[0].GetLocalizedString((k, d) => FramingLocalizationUtils.GetString(k, d));
                    }
                    var localizedAttributes = (LocalizedAttribute[])field.GetCustomAttributes(typeof(LocalizedAttribute), false);
                    // An empty description counts as no attribute.
                    if (localizedAttributes.Length > 0 && !String.IsNullOrEmpty(localizedAttributes[0].Description))
                        return localizedAttributes[0].Description;
                }
            }
            return String.Empty;
        }
    }
}
