using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Markup;

namespace IxbeZa.Wpf.Extensions
{
    /// <summary>
    /// Markup extension that lists the values of an enum in the enum's order, each paired (Key:
    /// value, Value: text) with the text that GetMultilanguageString gives it; bind a list's
    /// SelectedValuePath to Key and its DisplayMemberPath to Value.
    /// </summary>
    public abstract class MultilangEnumerationExtension : MarkupExtension
    {
        private readonly Type _enumType;

        protected MultilangEnumerationExtension(Type enumType, bool flag)
        {
            _enumType = enumType;
        }

        public abstract string GetMultilanguageString(object enumValue);

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return Enum.GetValues(_enumType).Cast<object>()
                .Select(value => new KeyValuePair<object, string>(value, GetMultilanguageString(value)))
                .ToList();
        }
    }
}
