using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Markup;

namespace IxbeZa.Wpf.Extensions
{
    /// <summary>
    /// Markup extension that lists the values of an enum, each paired (Key: value, Value: text)
    /// with the text that GetMultilanguageString gives it; bind a list's SelectedValuePath to Key
    /// and its DisplayMemberPath to Value.
    /// </summary>
    public abstract class MultilangEnumerationExtension : MarkupExtension
    {
        private readonly Type _enumType;
        private readonly bool _sortByText;

        /// <summary>
        /// With sortByText the values are ordered by their text; otherwise they keep the enum's
        /// order.
        /// </summary>
        protected MultilangEnumerationExtension(Type enumType, bool sortByText)
        {
            _enumType = enumType;
            _sortByText = sortByText;
        }

        public abstract string GetMultilanguageString(object enumValue);

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            var items = Enum.GetValues(_enumType).Cast<object>()
                .Select(value => new KeyValuePair<object, string>(value, GetMultilanguageString(value)));
            return (_sortByText ? items.OrderBy(item => item.Value) : items).ToList();
        }
    }
}
