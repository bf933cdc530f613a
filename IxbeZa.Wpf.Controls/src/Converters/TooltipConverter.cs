/*
 * A pass-through converter usable directly as a markup extension.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;

namespace IxbeZa.Wpf.Controls.Converters
{


    public class TooltipConverter : MarkupExtension, IValueConverter
    {
        #region Ctor(s)
        public TooltipConverter()
        {
        }
        #endregion

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The bound value is returned unchanged, whatever the target type.
            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only one-way bindings work; converting back throws.
            throw new NotImplementedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            // Unlike a shared-instance pattern, each XAML use gets the instance XAML created for
            // it.
            return this;
        }
    }
}
